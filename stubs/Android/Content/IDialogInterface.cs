// Stand-in of Android's android.content.DialogInterface and its listeners: what a dialog tells its
// buttons' and dismiss listeners.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
	public interface IDialogInterface : IJavaObject
	{
		[Register ("cancel", "()V", "")]
		void Cancel ();

		[Register ("dismiss", "()V", "")]
		void Dismiss ();
	}

	[Register ("android/content/DialogInterface$OnClickListener", "", "Android.Content.IDialogInterfaceOnClickListenerInvoker")]
	public interface IDialogInterfaceOnClickListener : IJavaObject
	{
		[Register ("onClick", "(Landroid/content/DialogInterface;I)V", "")]
		void OnClick (IDialogInterface dialog, int which);
	}

	[Register ("android/content/DialogInterface$OnDismissListener", "", "Android.Content.IDialogInterfaceOnDismissListenerInvoker")]
	public interface IDialogInterfaceOnDismissListener : IJavaObject
	{
		[Register ("onDismiss", "(Landroid/content/DialogInterface;)V", "")]
		void OnDismiss (IDialogInterface dialog);
	}

	[Register ("android/content/DialogInterface", DoNotGenerateAcw = true)]
	internal sealed class IDialogInterfaceInvoker : Java.Lang.Object, IDialogInterface
	{
		public IDialogInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public void Cancel () => JNIBridge.Invoke (JNIBridge.ToJava (Handle), "cancel", "()V");
		public void Dismiss () => JNIBridge.Invoke (JNIBridge.ToJava (Handle), "dismiss", "()V");
	}

	[Register ("android/content/DialogInterface$OnClickListener", DoNotGenerateAcw = true)]
	internal sealed class IDialogInterfaceOnClickListenerInvoker : Java.Lang.Object, IDialogInterfaceOnClickListener
	{
		public IDialogInterfaceOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public void OnClick (IDialogInterface dialog, int which)
			=> JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onClick", "(Landroid/content/DialogInterface;I)V", dialog, which);
	}

	[Register ("android/content/DialogInterface$OnDismissListener", DoNotGenerateAcw = true)]
	internal sealed class IDialogInterfaceOnDismissListenerInvoker : Java.Lang.Object, IDialogInterfaceOnDismissListener
	{
		public IDialogInterfaceOnDismissListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public void OnDismiss (IDialogInterface dialog)
			=> JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onDismiss", "(Landroid/content/DialogInterface;)V", dialog);
	}

	/// <summary>The arguments of a dialog button's Click handler: which button (DialogButtonType) was tapped.</summary>
	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}

	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
		Neutral = -3,
	}
}
