// Stand-in of Android's android.widget.EditText, Button, CheckBox/CompoundButton, RadioButton and ProgressBar: text views and views that keep their state.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public EditText (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int SelectionStart { get; private set; }
		public int SelectionEnd { get; private set; }

		/// <summary>
		/// An out-of-range index is clamped here; Android throws IndexOutOfBoundsException.
		/// </summary>
		public void SetSelection (int index) { SelectionStart = SelectionEnd = Math.Max (0, Math.Min (index, Text.Length)); }
		/// <summary>
		/// Stored unchecked; Android throws for values outside the text.
		/// </summary>
		public void SetSelection (int start, int stop) { SelectionStart = start; SelectionEnd = stop; }
		public void SelectAll () { SelectionStart = 0; SelectionEnd = Text.Length; }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Button (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ProgressBar (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int Max { get; set; } = 100;
		/// <summary>
		/// Not limited to 0..Max here; Android clamps the value.
		/// </summary>
		public virtual int Progress { get; set; }
	}
}
