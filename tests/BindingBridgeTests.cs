using System;
using Android.Runtime;
using CN.Bmob.V3;
using CN.Bmob.V3.Listener;
using Com.Umeng.Analytics;
using Xunit;

namespace Tests
{
	/// <summary>The binding parts reach their Java side through the JNI stand-in, and the Java side calls back.</summary>
	public class BindingBridgeTests
	{
		/// <summary>
		/// Stores the last callback as text, and each call overwrites the one before, so a test
		/// compares only the final outcome.
		/// </summary>
		class RecordingSaveListener : SaveListener
		{
			public string Result;
			public override void OnSuccess () => Result = "success";
			public override void OnFailure (int code, string message) => Result = code + " " + message;
		}

		[Fact]
		public void StaticCallsReachTheJavaSide ()
		{
			var context = new Android.App.Activity ();
			Bmob.Initialize (context, "test-key");
			Assert.Equal ("test-key", cn.bmob.v3.Bmob.ApplicationId);

			MobclickAgent.OnEvent (context, "find");
			Assert.Contains ("onEvent Activity find", com.umeng.analytics.MobclickAgent.Calls);
		}

		[Fact]
		public void BeanValuesSetThroughTheBindingComeBack ()
		{
			var user = new CN.Bmob.IM.Bean.BmobChatUser ();
			user.Username = "ann";
			user.Nick = "Ann";
			Assert.Equal ("ann", user.Username);
			Assert.Equal ("Ann", user.Nick);
			// ToJava resolves the handle to the Java-side object, which shows that the setter
			// wrote through to it.
			Assert.Equal ("Ann", ((cn.bmob.im.bean.BmobChatUser) JNIBridge.ToJava (user.Handle)).getNick ());
		}

		[Fact]
		public void JavaSideCallbacksReachManagedOverrides ()
		{
			var listener = new RecordingSaveListener ();
			// A call by JNI name and signature is dispatched to the managed override: 101 and
			// "bad" become "101 bad".
			JNIBridge.Invoke (listener, "onFailure", "(ILjava/lang/String;)V", 101, "bad");
			Assert.Equal ("101 bad", listener.Result);

			var row = new cn.bmob.v3.BmobObject ();
			// The Java-side save receives the Java peer of the same listener, so its success
			// callback overwrites the earlier failure text.
			row.save (new Android.App.Activity (), (cn.bmob.v3.listener.SaveListener) JNIBridge.ToJava (listener.Handle));
			Assert.Equal ("success", listener.Result);
			Assert.False (string.IsNullOrEmpty (row.getObjectId ()));
		}
	}
}
