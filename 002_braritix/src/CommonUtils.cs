/*
 * Static helpers that report whether the device has an active network, what kind it is, and
 * whether external storage is mounted. The three network checks share getNetworkInfo, which asks
 * the ConnectivityManager system service for the active network. When there is no active network,
 * that call gives null and every network check returns false.
 */
using System;
using Android.Content;
using Android.Net;
using Android.OS;


namespace braritix
{
	public class CommonUtils
	{
	 
	    //网络连接判断
	    public static Boolean isNetworkAvailable(Context context)
	    		{

		NetworkInfo info = getNetworkInfo(context);
	        // Availability needs both an active network and its IsAvailable flag.
	        return info != null && info.IsAvailable;
	        
	    }

	    //判断WIFI网络是否可用
	    public static Boolean isWifi(Context context)
	    {
		    NetworkInfo info = getNetworkInfo(context);
	        if (info != null && info.Type == ConnectivityType.Wifi){
	            return true;
	        }
	        return false;
	    }
	    //判断MOBILE网络是否可用
	    public static Boolean isMobile(Context context){
			NetworkInfo info = getNetworkInfo(context);
	        if (info != null && info.Type == ConnectivityType.Mobile){
	            return true;
	        }
	        return false;
	    }
	    //获取当前的网络状态 
		private static NetworkInfo getNetworkInfo(Context context)
		{
			ConnectivityManager cm = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
			// ActiveNetworkInfo is null when no network is active, so callers must test for null.
			return cm.ActiveNetworkInfo;
		}

	    //检查SD卡
	    public static Boolean checkSdCard()
	    {
	        if (Android.OS.Environment.ExternalStorageState.Equals(Android.OS.Environment.MediaMounted)){
	            return true;
	        }else{
	            return false;
			}
	    }	

	}
	}
