// Invoker of com.umeng.socialize.bean.CallbackConfig.ICallbackListener (bound in CallbackConfig.cs), written from its callers
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Bean {

	public partial class CallbackConfig {

		/// <summary>
		/// Wraps a Java listener that is handed back as an ICallbackListener; the interface declares
		/// no method, so there is nothing to call.
		/// </summary>
		[global::Android.Runtime.Register ("com/umeng/socialize/bean/CallbackConfig$ICallbackListener", DoNotGenerateAcw=true)]
		internal class ICallbackListenerInvoker : global::Java.Lang.Object, global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener {

			/// <summary>
			/// Looked up once, when the type is first used, and shared by every instance; Validate
			/// tests each incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/socialize/bean/CallbackConfig$ICallbackListener");
			/// <summary>
			/// Global reference to the runtime class of the wrapped object, taken in the
			/// constructor and released in Dispose; ThresholdClass returns it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the wrapper already tied to the handle when one exists; transfer says
			/// whether the caller's reference is taken over.
			/// </summary>
			public static global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Socialize.Bean.CallbackConfig.ICallbackListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, so a wrong handle throws
			/// InvalidCastException, naming its real Java class, before any wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.umeng.socialize.bean.CallbackConfig.ICallbackListener"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after the delete keeps a second Dispose from freeing the same
			/// reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it outlives the current
				// JNI frame, then the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICallbackListenerInvoker); }
			}

		}
	}
}
