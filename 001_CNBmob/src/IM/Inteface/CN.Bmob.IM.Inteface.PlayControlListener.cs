/*
 * Wraps a Java object that implements a playback control interface so C# can call it over JNI, and
 * lets Java call back into a managed implementation. On the C# side IsPlaying, MediaPlayer and
 * PlaybackDuration are property getters over the Java methods isPlaying, getMediaPlayer and
 * getPlaybackDuration, while PlayRecording and StopPlayback call playRecording and stopPlayback.
 * Each call finds its method ID from a global class reference taken in the constructor and caches
 * it per instance. The static n_ methods are the Java-to-C# direction: each reads the managed
 * listener behind the handle and returns its result in JNI form. Unlike the listener wrappers
 * above, no implementor or event args classes are defined.
 */
using System;
using Android.Runtime;

namespace CN.Bmob.IM.Inteface {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='PlayControlListener']"
	[global::Android.Runtime.Register ("cn/bmob/im/inteface/PlayControlListener", DoNotGenerateAcw=true)]
	internal class IPlayControlListenerInvoker : global::Java.Lang.Object, IPlayControlListener {

		/// <summary>
		/// Global reference to the wrapped object's class, kept from construction until Dispose,
		/// against which every method ID is looked up.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IPlayControlListener for a JNI handle, where transfer says whether
		/// the caller's reference is taken over.
		/// </summary>
		public static new IPlayControlListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPlayControlListener> (handle, transfer);
		}

		/// <summary>
		/// Part of the base constructor call, so an object that is not an instance of the Java
		/// interface causes InvalidCastException before the wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cn.bmob.im.inteface.PlayControlListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once, then zeroes it, and only then lets the base
		/// release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference from GetObjectClass is local to the current JNI frame, so it is
		/// copied to a global reference for later calls and then freed.
		/// </summary>
		public IPlayControlListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPlayControlListenerInvoker); }
		}

		static Delegate cb_isPlaying;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native delegate on first use and caches it statically, so all instances
		/// share it.
		/// </summary>
		static Delegate GetIsPlayingHandler ()
		{
			if (cb_isPlaying == null)
				cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
			return cb_isPlaying;
		}

		/// <summary>
		/// Returns the managed IsPlaying value to Java as a JNI boolean.
		/// </summary>
		static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
		{
			IPlayControlListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.IPlayControlListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsPlaying;
		}
#pragma warning restore 0169

		IntPtr id_isPlaying;
		public bool IsPlaying {
			get {
				// Looked up once per instance with signature "()Z", meaning no arguments and a
				// boolean result.
				if (id_isPlaying == IntPtr.Zero)
					id_isPlaying = JNIEnv.GetMethodID (class_ref, "isPlaying", "()Z");
				return JNIEnv.CallBooleanMethod (  ((global::Java.Lang.Object) this).Handle, id_isPlaying);
			}
		}

		static Delegate cb_getMediaPlayer;
#pragma warning disable 0169
		static Delegate GetGetMediaPlayerHandler ()
		{
			if (cb_getMediaPlayer == null)
				cb_getMediaPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaPlayer);
			return cb_getMediaPlayer;
		}

		static IntPtr n_GetMediaPlayer (IntPtr jnienv, IntPtr native__this)
		{
			IPlayControlListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.IPlayControlListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the player, so the managed
			// wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.MediaPlayer);
		}
#pragma warning restore 0169

		IntPtr id_getMediaPlayer;
		public global::Android.Media.MediaPlayer MediaPlayer {
			get {
				if (id_getMediaPlayer == IntPtr.Zero)
					id_getMediaPlayer = JNIEnv.GetMethodID (class_ref, "getMediaPlayer", "()Landroid/media/MediaPlayer;");
				// TransferLocalRef gives the local reference returned by getMediaPlayer to the
				// wrapper, which then owns its release.
				return global::Java.Lang.Object.GetObject<global::Android.Media.MediaPlayer> (JNIEnv.CallObjectMethod (  ((global::Java.Lang.Object) this).Handle, id_getMediaPlayer), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPlaybackDuration;
#pragma warning disable 0169
		static Delegate GetGetPlaybackDurationHandler ()
		{
			if (cb_getPlaybackDuration == null)
				cb_getPlaybackDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaybackDuration);
			return cb_getPlaybackDuration;
		}

		static int n_GetPlaybackDuration (IntPtr jnienv, IntPtr native__this)
		{
			IPlayControlListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.IPlayControlListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Passes the managed PlaybackDuration straight back to Java as an int.
			return __this.PlaybackDuration;
		}
#pragma warning restore 0169

		IntPtr id_getPlaybackDuration;
		public int PlaybackDuration {
			get {
				if (id_getPlaybackDuration == IntPtr.Zero)
					id_getPlaybackDuration = JNIEnv.GetMethodID (class_ref, "getPlaybackDuration", "()I");
				return JNIEnv.CallIntMethod (  ((global::Java.Lang.Object) this).Handle, id_getPlaybackDuration);
			}
		}

		static Delegate cb_playRecording_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetPlayRecording_Ljava_lang_String_ZHandler ()
		{
			if (cb_playRecording_Ljava_lang_String_Z == null)
				cb_playRecording_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_PlayRecording_Ljava_lang_String_Z);
			return cb_playRecording_Ljava_lang_String_Z;
		}

		static void n_PlayRecording_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			IPlayControlListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.IPlayControlListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The path string is copied into C# without taking over the reference, and the bool
			// arrives already converted by the native wrapper.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PlayRecording (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_playRecording_Ljava_lang_String_Z;
		public void PlayRecording (string p0, bool p1)
		{
			// Method ID for playRecording with signature (String, boolean) returning void.
			if (id_playRecording_Ljava_lang_String_Z == IntPtr.Zero)
				id_playRecording_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "playRecording", "(Ljava/lang/String;Z)V");
			// A local reference is made for the string and deleted right after the Java call, so
			// none is left behind in the frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (  ((global::Java.Lang.Object) this).Handle, id_playRecording_Ljava_lang_String_Z, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_stopPlayback;
#pragma warning disable 0169
		static Delegate GetStopPlaybackHandler ()
		{
			if (cb_stopPlayback == null)
				cb_stopPlayback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopPlayback);
			return cb_stopPlayback;
		}

		static void n_StopPlayback (IntPtr jnienv, IntPtr native__this)
		{
			IPlayControlListener __this = global::Java.Lang.Object.GetObject<CN.Bmob.IM.Inteface.IPlayControlListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Takes no arguments and returns nothing, so the callback only forwards the call.
			__this.StopPlayback ();
		}
#pragma warning restore 0169

		IntPtr id_stopPlayback;
		public void StopPlayback ()
		{
			if (id_stopPlayback == IntPtr.Zero)
				id_stopPlayback = JNIEnv.GetMethodID (class_ref, "stopPlayback", "()V");
			// Needs no argument conversion or reference cleanup, only the cached method ID and the
			// object handle.
			JNIEnv.CallVoidMethod (  ((global::Java.Lang.Object) this).Handle, id_stopPlayback);
		}

		/// <summary>
		/// Looked up once during type initialization and used by Validate to check each handle
		/// given to the constructor.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("cn/bmob/im/inteface/PlayControlListener");
	}
}
