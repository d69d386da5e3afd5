using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace CN.Bmob.IM.Inteface {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='EventListener']"
	[Register ("cn/bmob/im/inteface/EventListener", "", "CN.Bmob.IM.Inteface.IEventListenerInvoker")]
	public interface IEventListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='EventListener']/method[@name='onAddUser' and count(parameter)=1 and parameter[1][@type='cn.bmob.im.bean.BmobInvitation']]"
		[Register ("onAddUser", "(Lcn/bmob/im/bean/BmobInvitation;)V", "GetOnAddUser_Lcn_bmob_im_bean_BmobInvitation_Handler:CN.Bmob.IM.Inteface.IEventListenerInvoker, bmob")]
		void OnAddUser (CN.Bmob.IM.Bean.BmobInvitation p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='EventListener']/method[@name='onMessage' and count(parameter)=1 and parameter[1][@type='cn.bmob.im.bean.BmobMsg']]"
		[Register ("onMessage", "(Lcn/bmob/im/bean/BmobMsg;)V", "GetOnMessage_Lcn_bmob_im_bean_BmobMsg_Handler:CN.Bmob.IM.Inteface.IEventListenerInvoker, bmob")]
		void OnMessage (CN.Bmob.IM.Bean.BmobMsg p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='EventListener']/method[@name='onNetChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onNetChange", "(Z)V", "GetOnNetChange_ZHandler:CN.Bmob.IM.Inteface.IEventListenerInvoker, bmob")]
		void OnNetChange (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='EventListener']/method[@name='onOffline' and count(parameter)=0]"
		[Register ("onOffline", "()V", "GetOnOfflineHandler:CN.Bmob.IM.Inteface.IEventListenerInvoker, bmob")]
		void OnOffline ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='EventListener']/method[@name='onReaded' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onReaded", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnReaded_Ljava_lang_String_Ljava_lang_String_Handler:CN.Bmob.IM.Inteface.IEventListenerInvoker, bmob")]
		void OnReaded (string p0, string p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='OnPlayChangeListener']"
	[Register ("cn/bmob/im/inteface/OnPlayChangeListener", "", "CN.Bmob.IM.Inteface.IOnPlayChangeListenerInvoker")]
	public interface IOnPlayChangeListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='OnPlayChangeListener']/method[@name='onPlayStart' and count(parameter)=0]"
		[Register ("onPlayStart", "()V", "GetOnPlayStartHandler:CN.Bmob.IM.Inteface.IOnPlayChangeListenerInvoker, bmob")]
		void OnPlayStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='OnPlayChangeListener']/method[@name='onPlayStop' and count(parameter)=0]"
		[Register ("onPlayStop", "()V", "GetOnPlayStopHandler:CN.Bmob.IM.Inteface.IOnPlayChangeListenerInvoker, bmob")]
		void OnPlayStop ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='OnReceiveListener']"
	[Register ("cn/bmob/im/inteface/OnReceiveListener", "", "CN.Bmob.IM.Inteface.IOnReceiveListenerInvoker")]
	public interface IOnReceiveListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='OnReceiveListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:CN.Bmob.IM.Inteface.IOnReceiveListenerInvoker, bmob")]
		void OnFailure (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='OnReceiveListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='cn.bmob.im.bean.BmobMsg']]"
		[Register ("onSuccess", "(Lcn/bmob/im/bean/BmobMsg;)V", "GetOnSuccess_Lcn_bmob_im_bean_BmobMsg_Handler:CN.Bmob.IM.Inteface.IOnReceiveListenerInvoker, bmob")]
		void OnSuccess (CN.Bmob.IM.Bean.BmobMsg p0);

	}

	/// <summary>
	/// Binds the Java interface cn.bmob.im.inteface.OnRecordChangeListener to this C# interface.
	/// The third Register argument names the invoker type used to wrap Java objects that implement
	/// it. If that type name or the bmob assembly name changes, the runtime cannot find the
	/// wrapper.
	/// </summary>
	[Register ("cn/bmob/im/inteface/OnRecordChangeListener", "", "CN.Bmob.IM.Inteface.IOnRecordChangeListenerInvoker")]
	public interface IOnRecordChangeListener : IJavaObject, IDisposable {

		/// <summary>
		/// The JNI signature (ILjava/lang/String;)V means the Java method takes an int and a String
		/// and returns void. It must match the Java declaration exactly, or the method is not found
		/// when the callback is registered or invoked.
		/// </summary>
		[Register ("onTimeChanged", "(ILjava/lang/String;)V", "GetOnTimeChanged_ILjava_lang_String_Handler:CN.Bmob.IM.Inteface.IOnRecordChangeListenerInvoker, bmob")]
		void OnTimeChanged (int p0, string p1);

		/// <summary>
		/// The Java method name onVolumnChanged is matched character for character, so it must keep
		/// this spelling even though the C# name follows it. The signature (I)V means one int
		/// argument and no return value.
		/// </summary>
		[Register ("onVolumnChanged", "(I)V", "GetOnVolumnChanged_IHandler:CN.Bmob.IM.Inteface.IOnRecordChangeListenerInvoker, bmob")]
		void OnVolumnChanged (int p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='PlayControlListener']"
	[Register ("cn/bmob/im/inteface/PlayControlListener", "", "CN.Bmob.IM.Inteface.IPlayControlListenerInvoker")]
	public interface IPlayControlListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='PlayControlListener']/method[@name='isPlaying' and count(parameter)=0]"
		bool IsPlaying {
			// Java getters are exposed as C# properties, so the Register attribute sits on the get
			// accessor rather than on the property. The signature ()Z means the Java method
			// returns a boolean.
			[Register ("isPlaying", "()Z", "GetIsPlayingHandler:CN.Bmob.IM.Inteface.IPlayControlListenerInvoker, bmob")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='PlayControlListener']/method[@name='getMediaPlayer' and count(parameter)=0]"
		Android.Media.MediaPlayer MediaPlayer {

			// The Java getter getMediaPlayer returns android.media.MediaPlayer, and this property
			// surfaces it as the Android binding type. Its Register attribute also sits on the
			// accessor, because a property cannot carry the method registration itself.
			[Register ("getMediaPlayer", "()Landroid/media/MediaPlayer;", "GetGetMediaPlayerHandler:CN.Bmob.IM.Inteface.IPlayControlListenerInvoker, bmob")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='PlayControlListener']/method[@name='getPlaybackDuration' and count(parameter)=0]"
		int PlaybackDuration {

			[Register ("getPlaybackDuration", "()I", "GetGetPlaybackDurationHandler:CN.Bmob.IM.Inteface.IPlayControlListenerInvoker, bmob")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='PlayControlListener']/method[@name='playRecording' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("playRecording", "(Ljava/lang/String;Z)V", "GetPlayRecording_Ljava_lang_String_ZHandler:CN.Bmob.IM.Inteface.IPlayControlListenerInvoker, bmob")]
		void PlayRecording (string p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='PlayControlListener']/method[@name='stopPlayback' and count(parameter)=0]"
		[Register ("stopPlayback", "()V", "GetStopPlaybackHandler:CN.Bmob.IM.Inteface.IPlayControlListenerInvoker, bmob")]
		void StopPlayback ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='RecordControlListener']"
	[Register ("cn/bmob/im/inteface/RecordControlListener", "", "CN.Bmob.IM.Inteface.IRecordControlListenerInvoker")]
	public interface IRecordControlListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='RecordControlListener']/method[@name='isRecording' and count(parameter)=0]"
		bool IsRecording {
			// This getter is registered on its accessor with the signature ()Z. The Java method
			// name isRecording must stay as written for the lookup to succeed.
			[Register ("isRecording", "()Z", "GetIsRecordingHandler:CN.Bmob.IM.Inteface.IRecordControlListenerInvoker, bmob")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='RecordControlListener']/method[@name='getMediaRecorder' and count(parameter)=0]"
		Android.Media.MediaRecorder MediaRecorder {

			// The Java getter getMediaRecorder returns android.media.MediaRecorder, which the
			// binding exposes as the matching Android type. The descriptor's return part,
			// Landroid/media/MediaRecorder;, must name that exact class.
			[Register ("getMediaRecorder", "()Landroid/media/MediaRecorder;", "GetGetMediaRecorderHandler:CN.Bmob.IM.Inteface.IRecordControlListenerInvoker, bmob")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='RecordControlListener']/method[@name='cancelRecording' and count(parameter)=0]"
		[Register ("cancelRecording", "()V", "GetCancelRecordingHandler:CN.Bmob.IM.Inteface.IRecordControlListenerInvoker, bmob")]
		void CancelRecording ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='RecordControlListener']/method[@name='getRecordFilePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRecordFilePath", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetRecordFilePath_Ljava_lang_String_Handler:CN.Bmob.IM.Inteface.IRecordControlListenerInvoker, bmob")]
		string GetRecordFilePath (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='RecordControlListener']/method[@name='startRecording' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startRecording", "(Ljava/lang/String;)V", "GetStartRecording_Ljava_lang_String_Handler:CN.Bmob.IM.Inteface.IRecordControlListenerInvoker, bmob")]
		void StartRecording (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='RecordControlListener']/method[@name='stopRecording' and count(parameter)=0]"
		[Register ("stopRecording", "()I", "GetStopRecordingHandler:CN.Bmob.IM.Inteface.IRecordControlListenerInvoker, bmob")]
		int StopRecording ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='SwitchListener']"
	[Register ("cn/bmob/im/inteface/SwitchListener", "", "CN.Bmob.IM.Inteface.ISwitchListenerInvoker")]
	public interface ISwitchListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='SwitchListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onError", "(Ljava/lang/String;)V", "GetOnError_Ljava_lang_String_Handler:CN.Bmob.IM.Inteface.ISwitchListenerInvoker, bmob")]
		void OnError (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='SwitchListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:CN.Bmob.IM.Inteface.ISwitchListenerInvoker, bmob")]
		void OnSuccess (string p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='UploadListener']"
	[Register ("cn/bmob/im/inteface/UploadListener", "", "CN.Bmob.IM.Inteface.IUploadListenerInvoker")]
	public interface IUploadListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='UploadListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:CN.Bmob.IM.Inteface.IUploadListenerInvoker, bmob")]
		void OnFailure (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='UploadListener']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='cn.bmob.im.bean.BmobMsg']]"
		[Register ("onStart", "(Lcn/bmob/im/bean/BmobMsg;)V", "GetOnStart_Lcn_bmob_im_bean_BmobMsg_Handler:CN.Bmob.IM.Inteface.IUploadListenerInvoker, bmob")]
		void OnStart (CN.Bmob.IM.Bean.BmobMsg p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.im.inteface']/interface[@name='UploadListener']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:CN.Bmob.IM.Inteface.IUploadListenerInvoker, bmob")]
		void OnSuccess ();

	}
}

namespace CN.Bmob.V3.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='BmobUpdateListener']"
	[Register ("cn/bmob/v3/listener/BmobUpdateListener", "", "CN.Bmob.V3.Listener.IBmobUpdateListenerInvoker")]
	public interface IBmobUpdateListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='BmobUpdateListener']/method[@name='onUpdateReturned' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='cn.bmob.v3.update.UpdateResponse']]"
		[Register ("onUpdateReturned", "(ILcn/bmob/v3/update/UpdateResponse;)V", "GetOnUpdateReturned_ILcn_bmob_v3_update_UpdateResponse_Handler:CN.Bmob.V3.Listener.IBmobUpdateListenerInvoker, bmob")]
		void OnUpdateReturned (int p0, CN.Bmob.V3.Update.UpdateResponse p1);

	} // interface IBmobUpdateListener

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='CloudCodeListener']"
	[Register ("cn/bmob/v3/listener/CloudCodeListener", "", "CN.Bmob.V3.Listener.ICloudCodeListenerInvoker")]
	public interface ICloudCodeListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='CloudCodeListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:CN.Bmob.V3.Listener.ICloudCodeListenerInvoker, bmob")]
		void OnFailure (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='CloudCodeListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:CN.Bmob.V3.Listener.ICloudCodeListenerInvoker, bmob")]
		void OnSuccess (Java.Lang.Object p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='CountListener']"
	[Register ("cn/bmob/v3/listener/CountListener", "", "CN.Bmob.V3.Listener.ICountListenerInvoker")]
	public interface ICountListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='CountListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:CN.Bmob.V3.Listener.ICountListenerInvoker, bmob")]
		void OnFailure (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='CountListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onSuccess", "(I)V", "GetOnSuccess_IHandler:CN.Bmob.V3.Listener.ICountListenerInvoker, bmob")]
		void OnSuccess (int p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='EmailVerifyListener']"
	[Register ("cn/bmob/v3/listener/EmailVerifyListener", "", "CN.Bmob.V3.Listener.IEmailVerifyListenerInvoker")]
	public interface IEmailVerifyListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='EmailVerifyListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:CN.Bmob.V3.Listener.IEmailVerifyListenerInvoker, bmob")]
		void OnFailure (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='EmailVerifyListener']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:CN.Bmob.V3.Listener.IEmailVerifyListenerInvoker, bmob")]
		void OnSuccess ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='FindCallback']"
	[Register ("cn/bmob/v3/listener/FindCallback", "", "CN.Bmob.V3.Listener.IFindCallbackInvoker")]
	public interface IFindCallback : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='FindCallback']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:CN.Bmob.V3.Listener.IFindCallbackInvoker, bmob")]
		void OnFailure (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='FindCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[Register ("onSuccess", "(Lorg/json/JSONArray;)V", "GetOnSuccess_Lorg_json_JSONArray_Handler:CN.Bmob.V3.Listener.IFindCallbackInvoker, bmob")]
		void OnSuccess (Org.Json.JSONArray p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='GetCallback']"
	[Register ("cn/bmob/v3/listener/GetCallback", "", "CN.Bmob.V3.Listener.IGetCallbackInvoker")]
	public interface IGetCallback : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='GetCallback']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:CN.Bmob.V3.Listener.IGetCallbackInvoker, bmob")]
		void OnFailure (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='GetCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("onSuccess", "(Lorg/json/JSONObject;)V", "GetOnSuccess_Lorg_json_JSONObject_Handler:CN.Bmob.V3.Listener.IGetCallbackInvoker, bmob")]
		void OnSuccess (Org.Json.JSONObject p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='GetServerTimeListener']"
	[Register ("cn/bmob/v3/listener/GetServerTimeListener", "", "CN.Bmob.V3.Listener.IGetServerTimeListenerInvoker")]
	public interface IGetServerTimeListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='GetServerTimeListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:CN.Bmob.V3.Listener.IGetServerTimeListenerInvoker, bmob")]
		void OnFailure (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='GetServerTimeListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onSuccess", "(J)V", "GetOnSuccess_JHandler:CN.Bmob.V3.Listener.IGetServerTimeListenerInvoker, bmob")]
		void OnSuccess (long p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='OtherLoginListener']"
	[Register ("cn/bmob/v3/listener/OtherLoginListener", "", "CN.Bmob.V3.Listener.IOtherLoginListenerInvoker")]
	public interface IOtherLoginListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='OtherLoginListener']/method[@name='onCancel' and count(parameter)=0]"
		[Register ("onCancel", "()V", "GetOnCancelHandler:CN.Bmob.V3.Listener.IOtherLoginListenerInvoker, bmob")]
		void OnCancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='OtherLoginListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:CN.Bmob.V3.Listener.IOtherLoginListenerInvoker, bmob")]
		void OnFailure (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='OtherLoginListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("onSuccess", "(Lorg/json/JSONObject;)V", "GetOnSuccess_Lorg_json_JSONObject_Handler:CN.Bmob.V3.Listener.IOtherLoginListenerInvoker, bmob")]
		void OnSuccess (Org.Json.JSONObject p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='PushListener']"
	[Register ("cn/bmob/v3/listener/PushListener", "", "CN.Bmob.V3.Listener.IPushListenerInvoker")]
	public interface IPushListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='PushListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:CN.Bmob.V3.Listener.IPushListenerInvoker, bmob")]
		void OnFailure (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='PushListener']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:CN.Bmob.V3.Listener.IPushListenerInvoker, bmob")]
		void OnSuccess ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='ResetPasswordListener']"
	[Register ("cn/bmob/v3/listener/ResetPasswordListener", "", "CN.Bmob.V3.Listener.IResetPasswordListenerInvoker")]
	public interface IResetPasswordListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='ResetPasswordListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:CN.Bmob.V3.Listener.IResetPasswordListenerInvoker, bmob")]
		void OnFailure (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='ResetPasswordListener']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:CN.Bmob.V3.Listener.IResetPasswordListenerInvoker, bmob")]
		void OnSuccess ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='ThumbnailUrlListener']"
	[Register ("cn/bmob/v3/listener/ThumbnailUrlListener", "", "CN.Bmob.V3.Listener.IThumbnailUrlListenerInvoker")]
	public interface IThumbnailUrlListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='ThumbnailUrlListener']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:CN.Bmob.V3.Listener.IThumbnailUrlListenerInvoker, bmob")]
		void OnFailure (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='ThumbnailUrlListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:CN.Bmob.V3.Listener.IThumbnailUrlListenerInvoker, bmob")]
		void OnSuccess (string p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='UploadBatchListener']"
	[Register ("cn/bmob/v3/listener/UploadBatchListener", "", "CN.Bmob.V3.Listener.IUploadBatchListenerInvoker")]
	public interface IUploadBatchListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='UploadBatchListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:CN.Bmob.V3.Listener.IUploadBatchListenerInvoker, bmob")]
		void OnError (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='UploadBatchListener']/method[@name='onProgress' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("onProgress", "(IIII)V", "GetOnProgress_IIIIHandler:CN.Bmob.V3.Listener.IUploadBatchListenerInvoker, bmob")]
		void OnProgress (int p0, int p1, int p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='UploadBatchListener']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;cn.bmob.v3.datatype.BmobFile&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("onSuccess", "(Ljava/util/List;Ljava/util/List;)V", "GetOnSuccess_Ljava_util_List_Ljava_util_List_Handler:CN.Bmob.V3.Listener.IUploadBatchListenerInvoker, bmob")]
		void OnSuccess (System.Collections.Generic.IList<CN.Bmob.V3.Datatype.BmobFile> p0, System.Collections.Generic.IList<string> p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='ValueEventListener']"
	[Register ("cn/bmob/v3/listener/ValueEventListener", "", "CN.Bmob.V3.Listener.IValueEventListenerInvoker")]
	public interface IValueEventListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='ValueEventListener']/method[@name='onConnectCompleted' and count(parameter)=0]"
		[Register ("onConnectCompleted", "()V", "GetOnConnectCompletedHandler:CN.Bmob.V3.Listener.IValueEventListenerInvoker, bmob")]
		void OnConnectCompleted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.bmob.v3.listener']/interface[@name='ValueEventListener']/method[@name='onDataChange' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("onDataChange", "(Lorg/json/JSONObject;)V", "GetOnDataChange_Lorg_json_JSONObject_Handler:CN.Bmob.V3.Listener.IValueEventListenerInvoker, bmob")]
		void OnDataChange (Org.Json.JSONObject p0);

	}
}

namespace J {
	// Metadata.xml XPath interface reference: path="/api/package[@name='j']/interface[@name='The']"
	[Register ("j/The", "", "J.ITheInvoker")]
	public interface IThe : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='j']/interface[@name='The']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Field']]"
		[Register ("Code", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "GetCode_Ljava_lang_reflect_Field_Handler:J.ITheInvoker, bmob")]
		string Code (Java.Lang.Reflect.Field p0);

	}
}
