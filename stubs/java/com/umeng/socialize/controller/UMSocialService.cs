// Stand-in of the social SDK's Java interface com.umeng.socialize.controller.UMSocialService and of the service object behind it: sign-in answers at once as a user who completes (or cancels, after NextUserCancels), with a fixed stand-in user per platform; the share board prints what each platform on it would share (nothing is sent)
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using com.umeng.socialize.bean;

namespace com.umeng.socialize.controller
{
	public partial class UMSocialService
	{
		/// <summary>
		/// Set by a test: the next sign-in (doOauthVerify) answers as a user who cancels
		/// (listener.onCancel), and the switch goes back to false.
		/// </summary>
		public static volatile bool NextUserCancels;

		/// <summary>The stand-in users that sign-in answers with, by platform.</summary>
		public static readonly IReadOnlyDictionary<string, StandInUser> Users = new Dictionary<string, StandInUser> {
			["QQ"] = new StandInUser ("qq-user-1", "QQ User", "qq-token-1", "http://img.stand-in/qq-user-1.png"),
			["SINA"] = new StandInUser ("sina-user-1", "Sina User", "sina-token-1", "http://img.stand-in/sina-user-1.png"),
		};

		/// <summary>The descriptor the service was made for ("com.umeng.login", "com.umeng.share").</summary>
		public string Descriptor { get; }

		/// <summary>What the app set to share: the text, the share contents by platform, the web site; and the shares opened.</summary>
		string shareText, appWebSite;
		readonly Dictionary<string, com.umeng.socialize.media.BaseShareContent> shareMedia = new Dictionary<string, media.BaseShareContent> ();
		public int SharesOpened { get; private set; }

		/// <summary>The platform of each share content type; SINA is on the board without a handler, as the SDK has it built in.</summary>
		static readonly Dictionary<string, string> mediaPlatform = new Dictionary<string, string> {
			["QQShareContent"] = "QQ", ["QZoneShareContent"] = "QZONE", ["SinaShareContent"] = "SINA",
			["WeiXinShareContent"] = "WEIXIN", ["CircleShareContent"] = "WEIXIN_CIRCLE",
		};

		public UMSocialService (string descriptor)
		{
			Descriptor = descriptor;
		}

		public SocializeConfig getConfig () => SocializeConfig.Global;

		/// <summary>
		/// Signs in on the platform: listener.onStart, then onComplete with a Bundle of the stand-in
		/// user's "uid" and "access_token" — or onCancel when NextUserCancels is set.
		/// </summary>
		public void doOauthVerify (Android.Content.Context context, SHARE_MEDIA platform, object listener)
		{
			JNIBridge.Invoke (listener, "onStart", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", platform);
			if (NextUserCancels) {
				NextUserCancels = false;
				JNIBridge.Invoke (listener, "onCancel", "(Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", platform);
				return;
			}
			var user = UserOf (platform);
			var answer = new Android.OS.Bundle ();
			answer.PutString ("uid", user.Uid);
			answer.PutString ("access_token", user.AccessToken);
			JNIBridge.Invoke (listener, "onComplete", "(Landroid/os/Bundle;Lcom/umeng/socialize/bean/SHARE_MEDIA;)V", answer, platform);
		}

		/// <summary>
		/// Gives the platform's data of the signed-in stand-in user: listener.onStart, then
		/// onComplete (200, map) with "uid", "screen_name", "profile_image_url", "access_token"
		/// (and "openid" for QQ).
		/// </summary>
		public void getPlatformInfo (Android.Content.Context context, SHARE_MEDIA platform, object listener)
		{
			JNIBridge.Invoke (listener, "onStart", "()V");
			var user = UserOf (platform);
			// A java.util.Map, made as the bridge's JavaDictionary so that a managed listener gets it
			// as IDictionary<string, Java.Lang.Object> however the call reaches it.
			var info = new JavaDictionary<string, Java.Lang.Object> ();
			info.Add ("uid", user.Uid);
			if (platform.name () == "QQ")
				info.Add ("openid", user.Uid);
			info.Add ("screen_name", user.ScreenName);
			info.Add ("profile_image_url", user.ProfileImageUrl);
			info.Add ("access_token", user.AccessToken);
			JNIBridge.Invoke (listener, "onComplete", "(ILjava/util/Map;)V", 200, info);
		}

		public void setShareContent (string text)
		{
			lock (shareMedia)
				shareText = text;
		}

		public bool setShareMedia (object media)
		{
			if (!(media is com.umeng.socialize.media.BaseShareContent content) || !mediaPlatform.TryGetValue (media.GetType ().Name, out var platform))
				return false;
			lock (shareMedia)
				shareMedia [platform] = content;
			return true;
		}

		public void setAppWebSite (string url)
		{
			lock (shareMedia)
				appWebSite = url;
		}

		/// <summary>
		/// Opens the share board: prints its platforms (SINA and those whose handlers were added, less the removed
		/// ones) and, a line each, what it would share: the platform's share content, else the share text.
		/// The stand-in user picks none; nothing is sent.
		/// </summary>
		public void openShare (Android.App.Activity activity, bool forceLogin)
		{
			var config = getConfig ();
			var platforms = new [] { "SINA" }.Concat (config.Handlers.Select (h => h.Platform)).Distinct ()
				.Where (p => !config.Removed.Any (r => r.name () == p)).ToList ();
			lock (shareMedia) {
				SharesOpened++;
				Android.App.Host.Print ("share: board " + string.Join (", ", platforms) + " (site " + appWebSite + ")");
				foreach (var p in platforms)
					Android.App.Host.Print ("share " + p + ": " + (shareMedia.TryGetValue (p, out var c)
						? "\"" + c.getShareContent () + "\" title \"" + c.getTitle () + "\" link " + c.getTargetUrl () + (c.getShareImage () != null ? " image" : "")
						: "\"" + shareText + "\""));
			}
		}

		static StandInUser UserOf (SHARE_MEDIA platform)
		{
			var key = platform?.name () ?? "";
			return Users.TryGetValue (key, out var u) ? u : new StandInUser (key.ToLowerInvariant () + "-user-1", key + " User", key.ToLowerInvariant () + "-token-1", "http://img.stand-in/" + key.ToLowerInvariant () + "-user-1.png");
		}

		public sealed class StandInUser
		{
			public StandInUser (string uid, string screenName, string accessToken, string profileImageUrl)
			{
				Uid = uid;
				ScreenName = screenName;
				AccessToken = accessToken;
				ProfileImageUrl = profileImageUrl;
			}

			public string Uid { get; }
			public string ScreenName { get; }
			public string AccessToken { get; }
			public string ProfileImageUrl { get; }
		}
	}
}
