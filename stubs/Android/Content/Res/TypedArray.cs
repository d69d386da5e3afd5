// Stand-in of Android's android.content.res.TypedArray: a view's styled attributes, as its layout element writes them (no styles or themes).
using System;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public class TypedArray : Java.Lang.Object
	{
		readonly string [] values = new string [0];

		internal TypedArray () { }
		/// <summary>The values of the attributes (Resource.Attribute ids) in the element's attributes, by index; null where it has none.</summary>
		internal TypedArray (Android.Util.IAttributeSet set, int [] attrs)
		{
			values = new string [attrs?.Length ?? 0];
			for (int i = 0; set != null && i < values.Length; i++) {
				var name = Android.App.Host.ResourceName ("Attribute", attrs [i]);
				values [i] = name == null ? null : set.GetAttributeValue (null, name);
			}
		}
		protected TypedArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int GetDimensionPixelOffset (int index, int defValue)
			=> index < values.Length && values [index] != null ? Android.Views.ViewGroup.LayoutParams.Dimension (values [index]) : defValue;
		public virtual void Recycle () { }
	}
}
