// Stand-in of Android's android.content.ContextWrapper: a Context that hands its work to a base Context.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		public ContextWrapper (Context @base) { BaseContext = @base; }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context BaseContext { get; private set; }

		internal void AttachBase (Context @base) => BaseContext = @base;
	}
}
