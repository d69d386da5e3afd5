// Stand-in of the social SDK's Java interface com.umeng.socialize.controller.UMSocialService, its user centre and social graph: login keeps the platform's stand-in user as the signed-in one, loginout forgets it; follow keeps the uids followed, which getFriends answers; each answers at once with code 200
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using com.umeng.socialize.bean;

namespace com.umeng.socialize.controller
{
	public partial class UMSocialService
	{
		SnsAccount signedIn;
		readonly List<string> followed = new List<string> ();

		public SocializeEntity Entity => new SocializeEntity (Descriptor);

		/// <summary>The account signed in through login, or null.</summary>
		public SnsAccount SignedIn {
			get { lock (followed) return signedIn; }
		}

		/// <summary>Signs in as the platform's stand-in user: listener.onStart, then onComplete (200, the entity); the SDK's own sign-ins give no listener.</summary>
		public void login (Android.Content.Context context, SHARE_MEDIA platform, object listener)
		{
			if (listener != null)
				JNIBridge.Invoke (listener, "onStart", "()V");
			var user = UserOf (platform);
			lock (followed)
				signedIn = new SnsAccount (platform.name (), user.Uid, user.ScreenName);
			if (listener != null)
				JNIBridge.Invoke (listener, "onComplete", "(ILcom/umeng/socialize/bean/SocializeEntity;)V", 200, Entity);
		}

		public void loginout (Android.Content.Context context, object listener)
		{
			JNIBridge.Invoke (listener, "onStart", "()V");
			lock (followed)
				signedIn = null;
			JNIBridge.Invoke (listener, "onComplete", "(ILcom/umeng/socialize/bean/SocializeEntity;)V", 200, Entity);
		}

		/// <summary>The signed-in user: listener.onComplete (200, the user), or (401, null) when no one is signed in.</summary>
		public void getUserInfo (Android.Content.Context context, object listener)
		{
			JNIBridge.Invoke (listener, "onStart", "()V");
			var account = SignedIn;
			JNIBridge.Invoke (listener, "onComplete", "(ILcom/umeng/socialize/bean/SocializeUser;)V", account != null ? 200 : 401, account != null ? new SocializeUser (account) : null);
		}

		/// <summary>Follows the uids: listener.onComplete (the status of each, 200, the entity).</summary>
		public void follow (Android.Content.Context context, SHARE_MEDIA platform, object listener, string [] uids)
		{
			JNIBridge.Invoke (listener, "onStart", "()V");
			lock (followed)
				followed.AddRange (uids.Where (u => !followed.Contains (u)));
			JNIBridge.Invoke (listener, "onComplete", "(Lcom/umeng/socialize/bean/MultiStatus;ILcom/umeng/socialize/bean/SocializeEntity;)V", new MultiStatus (200, uids), 200, Entity);
		}

		/// <summary>The users followed: listener.onComplete (200, a list of UMFriend).</summary>
		public void getFriends (Android.Content.Context context, object listener, SHARE_MEDIA platform)
		{
			JNIBridge.Invoke (listener, "onStart", "()V");
			List<object> friends;
			lock (followed)
				friends = followed.Select (f => (object) new UMFriend (f)).ToList ();
			JNIBridge.Invoke (listener, "onComplete", "(ILjava/util/List;)V", 200, friends);
		}
	}
}
