/*
 * Receives the user data returned after a social login and passes it to the requesting page. On
 * status 200 with data, every key is logged with the access token replaced by ***. Any other
 * status is logged and the method returns before any page is touched. screen_name, access_token
 * and profile_image_url then go to PersonPage.c or LoginPage.c, with login type "2", before
 * SinaLogin is called.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using static Com.Umeng.Socialize.Controller.Listener.SocializeListeners;
using Android.Util;
namespace braritix
{
    public class SinaIUMDataListener : Java.Lang.Object,IUMDataListener
    {
		/// <summary>
		/// Set by the caller before login. "person" selects PersonPage; any other value, including
		/// the default empty string, selects LoginPage.
		/// </summary>
		public static string loginPage="";
        public void OnComplete(int status, IDictionary<string, Java.Lang.Object> info)
        {
            if (status == 200 && info != null)
            {
                Java.Lang.StringBuilder temp = new Java.Lang.StringBuilder();
		ICollection<string> keys = info.Keys;
                foreach (string key in keys)
                {
                    temp.Append(key + "=" + (key.Equals("access_token") ? "***" : info[key].ToString()) + "\r\n");
                }

                Log.Debug("TestData", temp.ToString());
            }
            else
            {
                Log.Debug("TestData", "发生错误：" + status);
                return;
            }

            if (loginPage.Equals("person"))
            {
                PersonPage.c.loginType = "2";
                PersonPage.c.screenName = info["screen_name"].ToString();
                PersonPage.c.token = info["access_token"].ToString();
                PersonPage.c.photo = info["profile_image_url"].ToString();
                PersonPage.c.type = "2";
                PersonPage.c.SinaLogin();
            }
            else
            {
                LoginPage.c.loginType = "2";
                LoginPage.c.screenName = info["screen_name"].ToString();
                LoginPage.c.token = info["access_token"].ToString();
                LoginPage.c.photo = info["profile_image_url"].ToString();
                LoginPage.c.type = "2";
                LoginPage.c.SinaLogin();
            }
        }

        public void OnStart()
        {

        }
    }
}
