// Stand-in of Android's android.widget.TextView: a View that keeps its text, hint and text colour; setting the text fires TextChanged; the keyboard's action key tells the editor-action listener.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Interop;
using Java.Lang;

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		ICharSequence text = new Java.Lang.String ("");
		IOnEditorActionListener onEditorAction;
		ImeAction imeAction = ImeAction.Unspecified;

		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { ReadTextAttributes (attrs); }
		public TextView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { ReadTextAttributes (attrs); }
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The android: attributes a TextView takes from its layout: text, hint, imeOptions and textColor.</summary>
		void ReadTextAttributes (IAttributeSet attrs)
		{
			if (attrs == null)
				return;
			var t = attrs.GetAttributeValue (AndroidNs, "text");
			if (t != null)
				Text = ResolveString (t);
			var h = attrs.GetAttributeValue (AndroidNs, "hint");
			if (h != null)
				Hint = ResolveString (h);
			var ime = attrs.GetAttributeValue (AndroidNs, "imeOptions");
			if (ime != null && System.Enum.TryParse (ime.Replace ("action", ""), true, out ImeAction action))
				imeAction = action;
			var c = attrs.GetAttributeValue (AndroidNs, "textColor");
			if (c != null && c.StartsWith ("#", StringComparison.Ordinal) && Color.TryParse (c, out var color))
				SetTextColor (color);
			else if (c != null && c.StartsWith ("@color/", StringComparison.Ordinal)) {
				int id = attrs.GetAttributeResourceValue (AndroidNs, "textColor", 0);
				if (id != 0)
					SetTextColor (Android.Content.Res.Resources.System.GetColor (id));
			}
		}

		/// <summary>"@string/name" as the app's string, other text as it is.</summary>
		string ResolveString (string value)
		{
			if (!value.StartsWith ("@string/", StringComparison.Ordinal))
				return value;
			// An unknown or unreadable @string/ name is kept as the literal text in this stub,
			// while Android resolves the reference when the layout is inflated.
			int id = Android.App.Host.ResourceId ("String", value.Substring (8));
			if (id == 0 || Context == null)
				return value;
			try {
				return Context.GetString (id);
			} catch (System.Exception) {
				return value;
			}
		}

		// ---- text ----

		public string Text {
			get => text?.ToString () ?? "";
			set => SetText (new Java.Lang.String (value ?? ""), BufferType.Normal);
		}

		public ICharSequence TextFormatted {
			get => text;
			set => SetText (value, BufferType.Normal);
		}

		public void SetText (string text) => SetText (new Java.Lang.String (text ?? ""), BufferType.Normal);
		public void SetText (ICharSequence text) => SetText (text, BufferType.Normal);
		public void SetText (string text, BufferType type) => SetText (new Java.Lang.String (text ?? ""), type);
		public void SetText (int resid) => SetText (Context.GetString (resid));

		/// <summary>Sets the text and fires TextChanged.</summary>
		public virtual void SetText (ICharSequence text, BufferType type)
		{
			var old = this.text?.ToString () ?? "";
			var now = text ?? new Java.Lang.String ("");
			// The BufferType is ignored here: the sequence is kept as given, while Android copies
			// it into a Spannable or Editable buffer when one is asked for.
			this.text = now;
			OnTextChanged (now, 0, old.Length, now.ToString ().Length);
			TextChanged?.Invoke (this, new TextChangedEventArgs (now.ToString (), 0, old.Length, now.ToString ().Length));
		}

		protected virtual void OnTextChanged (ICharSequence text, int start, int lengthBefore, int lengthAfter) { }

		public event EventHandler<TextChangedEventArgs> TextChanged;

		public string Hint {
			get => HintFormatted?.ToString ();
			set => HintFormatted = value == null ? null : new Java.Lang.String (value);
		}

		public ICharSequence HintFormatted { get; set; }

		// ---- appearance (kept, not drawn) ----

		/// <summary>Host name (not Android API): the last colour given to SetTextColor.</summary>
		public Color? TextColorSet { get; private set; }

		/// <summary>
		/// The colour is only recorded, and nothing is redrawn.
		/// </summary>
		public virtual void SetTextColor (Color color) { TextColorSet = color; }

		/// <summary>Fixes the view's size in pixels (kept as its layout size; nothing is measured).</summary>
		public virtual void SetWidth (int pixels) => (LayoutParameters ?? (LayoutParameters = new ViewGroup.LayoutParams (pixels, ViewGroup.LayoutParams.WrapContent))).Width = pixels;
		/// <summary>
		/// Android's setWidth and setHeight fix the view's minimum and maximum size and leave its
		/// layout params alone; this stub instead writes the pixels into LayoutParameters, creating
		/// them with the other side WrapContent if there are none.
		/// </summary>
		public virtual void SetHeight (int pixels) => (LayoutParameters ?? (LayoutParameters = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.WrapContent, pixels))).Height = pixels;

		// ---- editor actions ----

		public virtual void SetOnEditorActionListener (IOnEditorActionListener l) { onEditorAction = l; }

		/// <summary>Host hook (not Android API): the keyboard's action key (the layout's imeOptions) pressed in this field.</summary>
		internal void PressImeAction () => onEditorAction?.OnEditorAction (this, imeAction, null);

		[Register ("android/widget/TextView$OnEditorActionListener", "", "Android.Widget.TextView/IOnEditorActionListenerInvoker")]
		public interface IOnEditorActionListener : IJavaObject
		{
			[Register ("onEditorAction", "(Landroid/widget/TextView;ILandroid/view/KeyEvent;)Z", "")]
			bool OnEditorAction (TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e);
		}

		[Register ("android/widget/TextView$OnEditorActionListener", DoNotGenerateAcw = true)]
		internal sealed class IOnEditorActionListenerInvoker : Java.Lang.Object, IOnEditorActionListener
		{
			public IOnEditorActionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public bool OnEditorAction (TextView v, ImeAction actionId, KeyEvent e)
				=> Convert.ToBoolean (JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onEditorAction", "(Landroid/widget/TextView;ILandroid/view/KeyEvent;)Z", v, (int) actionId, e));
		}

		[Register ("android/widget/TextView$BufferType", DoNotGenerateAcw = true)]
		public sealed class BufferType : Java.Lang.Enum
		{
			readonly string name;
			BufferType (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public BufferType (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public static BufferType Normal { get; } = new BufferType ("NORMAL");
			public static BufferType Spannable { get; } = new BufferType ("SPANNABLE");
			public static BufferType Editable { get; } = new BufferType ("EDITABLE");

			public override string Name () => name ?? base.Name ();
		}
	}
}
