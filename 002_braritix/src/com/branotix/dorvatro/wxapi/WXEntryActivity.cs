/*
 * Empty subclass of WXCallbackActivity; all of its behaviour comes from that base class.
 */
using Android.App;
using Xamarin.Media;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Android.OS;
using Android.Views;
using Android.Content.PM;
using Android.Support.V4.View;

namespace com.branotix.dorvatro.wxapi
{
	public class WXEntryActivity : Com.Umeng.Socialize.Weixin.View.WXCallbackActivity
	{
	}
}
