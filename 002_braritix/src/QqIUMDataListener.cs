/*
 * Receives the user data returned after a social login and hands it to the page that started it.
 * On status 200 with data, every key is logged, with the access token written as *** instead of
 * its value. screen_name, access_token and profile_image_url are then copied into the static
 * PersonPage.c when loginPage is "person", or into LoginPage.c otherwise. Login type "3" is set
 * before QQLogin is called. Any other status is only logged.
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
    public class QqIUMDataListener:Java.Lang.Object,IUMDataListener
    {
		/// <summary>
		/// Set by the caller before login. "person" routes the result to PersonPage; any other
		/// value, including the default empty string, routes it to LoginPage.
		/// </summary>
		public static string loginPage="";
        public	void	OnComplete(int status, IDictionary<string, Java.Lang.Object> info){
            if(status==200 && info!=null){
                Java.Lang.StringBuilder temp=new Java.Lang.StringBuilder();
		ICollection<string> keys=info.Keys;
                    foreach (string key in keys)
                    {
                        temp.Append(key + "=" + (key.Equals("access_token") ? "***" : info[key].ToString()) + "\r\n");
                    }

                    Log.Debug("TestData", temp.ToString());
                    if (loginPage.Equals("person"))
                    {
                        PersonPage.c.loginType = "3";
                        PersonPage.c.screenName = info["screen_name"].ToString();
                        PersonPage.c.token = info["access_token"].ToString();
                        PersonPage.c.photo = info["profile_image_url"].ToString();
                        PersonPage.c.type = "3";
                        PersonPage.c.QQLogin();
                    }
                    else
                    {
                        LoginPage.c.loginType = "3";
                        LoginPage.c.screenName = info["screen_name"].ToString();
                        LoginPage.c.token = info["access_token"].ToString();
                        LoginPage.c.photo = info["profile_image_url"].ToString();
                        LoginPage.c.type = "3";
                        LoginPage.c.QQLogin();
                    }
            }else{
                 Log.Debug("TestData", "发生错误：" + status);
            }
           
        }
        public	void OnStart(){
            
        }
    }
}
