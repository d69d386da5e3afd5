// Stand-in of Android's android.app.Dialog: a window over an activity; nothing is drawn. Show prints
// `dialog: <title> | <message> | <buttons>` (for a dialog with its own views: the texts of its visible
// TextViews and Buttons); the host's `button <n>` taps button n, `back` cancels it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		Window window;
		bool created, hidden, cancelable = true;
		string title;
		IDialogInterfaceOnDismissListener onDismiss;

		public Dialog (Context context) { Context = context; }
		public Dialog (Context context, int themeResId) : this (context) { }
		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		public virtual Window Window => window ?? (window = new Window (Context));
		public bool IsShowing { get; private set; }

		/// <summary>Shown and not hidden: on the screen, for the host.</summary>
		internal bool Visible => IsShowing && !hidden;

		/// <summary>The top-level activity whose window the dialog shows over (null: none known).</summary>
		internal Activity Owner {
			get {
				for (var c = Context; c != null; c = (c as ContextWrapper)?.BaseContext) {
					if (c is Activity a) {
						while (a.Parent != null)
							a = a.Parent;
						return a;
					}
					if (!(c is ContextWrapper))
						break;
				}
				return null;
			}
		}

		/// <summary>The owner activity is gone: its windows go with it, without callbacks (Android logs a leaked window).</summary>
		internal void Leak ()
		{
			IsShowing = false;
			lock (Host.Dialogs)
				Host.Dialogs.Remove (this);
		}
		/// <summary>The views of the dialog's window (null before it has any).</summary>
		internal virtual View ContentView => ((ViewGroup) Window.DecorView).ChildCount > 0 ? Window.DecorView : null;

		public virtual void SetTitle (string title) { this.title = title; }
		internal string Title => title;

		[Register ("onCreate", "(Landroid/os/Bundle;)V", "")]
		protected virtual void OnCreate (Bundle savedInstanceState) { }

		public void SetContentView (int layoutResID) => Window.SetContentView (layoutResID);
		public void SetContentView (View view) => Window.SetContentView (view);
		public View FindViewById (int id) => Window.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public void SetCancelable (bool flag) { cancelable = flag; }
		public void SetCanceledOnTouchOutside (bool cancel) { }
		public void SetOnDismissListener (IDialogInterfaceOnDismissListener listener) { onDismiss = listener; }

		public virtual void Show ()
		{
			if (IsShowing) {
				if (hidden) {
					hidden = false;
					Host.Print ("dialog: " + Describe ());
				}
				return;
			}
			if (!created) {
				created = true;
				Host.Call (this, "OnCreate", (Bundle) null);
			}
			IsShowing = true;
			hidden = false;
			lock (Host.Dialogs)
				Host.Dialogs.Add (this);
			Host.Print ("dialog: " + Describe ());
		}

		public virtual void Hide () { hidden = true; }

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			lock (Host.Dialogs)
				Host.Dialogs.Remove (this);
			var l = onDismiss;
			if (l != null)
				Host.Post (() => l.OnDismiss (this));
		}

		public virtual void Cancel () => Dismiss ();

		/// <summary>The host's back key: a cancelable dialog is cancelled.</summary>
		internal void OnBackPressedInternal ()
		{
			if (cancelable)
				Cancel ();
		}

		/// <summary>`title | message | buttons` as the dialog line prints them.</summary>
		internal virtual string Describe ()
		{
			var views = Host.VisibleViews (ContentView).OfType<TextView> ().ToList ();
			var texts = views.Where (v => !(v is Button)).Select (v => Host.OneLine (v.Text)).Where (t => t.Length > 0);
			return Line (title, string.Join (" / ", texts), ButtonTexts ());
		}

		internal static string Line (string title, string message, IEnumerable<string> buttons)
			=> $"{Host.OneLine (title)} | {Host.OneLine (message)} | {string.Join (" / ", buttons)}".TrimEnd ();

		internal virtual IEnumerable<string> ButtonTexts ()
			=> Host.VisibleViews (ContentView).OfType<Button> ().Select (b => Host.OneLine (b.Text));

		/// <summary>The host's `button n`: taps the dialog's button n (0-based, in the order the dialog line shows them).</summary>
		internal virtual bool TapButton (int n)
		{
			var b = Host.VisibleViews (ContentView).OfType<Button> ().ElementAtOrDefault (n);
			if (b == null)
				return false;
			b.PerformClick ();
			return true;
		}
	}
}
