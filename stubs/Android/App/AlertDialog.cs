// Stand-in of Android's android.app.AlertDialog and its Builder: a dialog with a title, a message or a
// view of its own, and up to three buttons (shown as Android 4 lays them out: negative, neutral, positive).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Dialog
	{
		public const int ThemeHoloLight = 3;

		sealed class DialogButton
		{
			public DialogButtonType Which;
			public string Text;
			public EventHandler<DialogClickEventArgs> Handler;
		}

		readonly List<DialogButton> buttons = new List<DialogButton> ();
		string message;
		View view;

		protected AlertDialog (Context context) : base (context) { }
		protected AlertDialog (Context context, int themeResId) : base (context, themeResId) { }
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetMessage (string message) { this.message = message; }
		public virtual void SetView (View view) { this.view = view; }

		internal void SetButton (DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
		{
			buttons.RemoveAll (b => b.Which == which);
			buttons.Add (new DialogButton { Which = which, Text = text, Handler = handler });
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			if (view != null)
				SetContentView (view);
		}

		IEnumerable<DialogButton> Ordered => buttons.OrderBy (b => b.Which == DialogButtonType.Negative ? 0 : b.Which == DialogButtonType.Neutral ? 1 : 2);

		internal override string Describe () => Line (Title, message, ButtonTexts ());
		internal override IEnumerable<string> ButtonTexts () => Ordered.Select (b => Host.OneLine (b.Text));

		/// <summary>Taps button n: its handler runs, then the dialog is dismissed.</summary>
		internal override bool TapButton (int n)
		{
			var b = Ordered.ElementAtOrDefault (n);
			if (b == null)
				return false;
			b.Handler?.Invoke (this, new DialogClickEventArgs ((int) b.Which));
			Dismiss ();
			return true;
		}

		sealed class Made : AlertDialog
		{
			public Made (Context context, int theme) : base (context, theme) { }
		}

		[Register ("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly int theme;
			readonly List<Action<AlertDialog>> steps = new List<Action<AlertDialog>> ();

			public Builder (Context context) : this (context, 0) { }
			public Builder (Context context, int theme) { Context = context; this.theme = theme; }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			/// <summary>
			/// Returns the context given to the constructor; Android's Builder instead returns a
			/// ContextThemeWrapper that carries the dialog theme.
			/// </summary>
			public Context Context { get; }

			Builder Step (Action<AlertDialog> step) { steps.Add (step); return this; }

			public virtual Builder SetTitle (string title) => Step (d => d.SetTitle (title));
			public virtual Builder SetMessage (string message) => Step (d => d.SetMessage (message));
			public virtual Builder SetView (View view) => Step (d => d.SetView (view));
			public virtual Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) => Step (d => d.SetButton (DialogButtonType.Positive, text, handler));
			public virtual Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) => Step (d => d.SetButton (DialogButtonType.Negative, text, handler));

			public virtual AlertDialog Create ()
			{
				// The theme is passed on to Dialog, whose constructor in this stub ignores it,
				// whereas Android styles the dialog with it.
				var d = new Made (Context, theme);
				foreach (var s in steps)
					s (d);
				return d;
			}

			public virtual AlertDialog Show ()
			{
				var d = Create ();
				d.Show ();
				return d;
			}
		}
	}
}
