/*
 * Holds shared helpers and data shapes: a process-wide image cache keyed by URL, a blocking image
 * download, the side-menu adapter and its item, and the data classes for the person page,
 * favorites and friends. FavList, which the person-page adapter fills with Newtonsoft.Json, wraps
 * FavData entries. Each FavData nests a FavDataDetail, and the favorite's type decides whether its
 * results or its contexts part is used. PersonMsgPageItem is the row wrapper that the person-page
 * adapter stores, pairing a type tag with untyped data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.Interop;
using Android.Graphics.Drawables;
using Newtonsoft.Json;
using PEngine.Network;
using Android.Locations;
 

namespace braritix
{
	// 缓存image
	public static class ImageCache
	{
		/// <summary>
		/// A Java Hashtable that either method creates on first use; it rejects null keys and
		/// values, so a null url or bitmap makes cacheImage throw, while getImage turns such errors
		/// into null.
		/// </summary>
		private static Java.Util.Hashtable images
		{
			get;
			set;
		}

        // 缓存image
        public static void cacheImage(string url,BitmapInfo bitmap)
        {
            if(images == null)
            {
                images = new Java.Util.Hashtable();
            }
            // An existing entry for the URL is replaced, so the latest bitmap wins.
            if (images.ContainsKey(url))
            {
                images.Remove(url);
                images.Put(url,bitmap);
            }
            else
            {
                images.Put(url,bitmap);
            }
        }

        // 获取image
        public static BitmapInfo getImage(string url)
        {
            try
            {
                if (images == null)
                {
                    images = new Java.Util.Hashtable();
                }
                // A URL that is not cached yields null, and casting null succeeds.
                return (BitmapInfo)images.Get(url);
            }
            catch
            {
                return null;
            }
        }
		
		/// <summary>
		/// Derives from Java.Lang.Object so it can be stored as a value in the Java Hashtable;
		/// status records whether loading succeeded, and img may be null, e.g. after a failure.
		/// </summary>
		public class BitmapInfo : Java.Lang.Object
		{
			// success or fail
			public bool status
			{
				get;
				set;
			}
			// img 
			public Bitmap img
			{
				get;
				set;
			}
			public BitmapInfo(bool status,Bitmap img=null)
			{
				this.status = status;
				this.img = img;
			}
		}
	}
	
	// 加载图片
	public class ImageLoader
	{
		/// <summary>
		/// Downloads and decodes synchronously on the calling thread; any failure, such as a
		/// malformed URL, a network error or undecodable data, returns null.
		/// </summary>
		public static Bitmap loadImage(string url)
        {
			Bitmap bitmap=null;
       		try 
			 {
				 Java.Net.URL imageUrl = new Java.Net.URL(url);
				 bitmap = BitmapFactory.DecodeStream(imageUrl.OpenStream());
			 }
			 catch
			 {}
			 return bitmap;
		}
	}
	
	// 滑动页菜单单元
	public class SliderMenuPageItem : Java.Lang.Object
	{
		// id值
		public int id
		{
			get;
			set;
		}
		
		// 图片
		public int img
		{
			get;
			set;
		}

		// 文字
		public string text
		{
			get;
			set;
		}

	}

	// slider菜单页 适配器
	public class SliderMenuAdapter : BaseAdapter<SliderMenuPageItem>
	{
		public List<SliderMenuPageItem> items;
		Activity context;
		public SliderMenuAdapter(Activity context,List<SliderMenuPageItem> items)	
		{
			this.context = context;
			this.items = items;
		}
		public override long GetItemId(int position)
		{
			return position;
		}
		
		public override SliderMenuPageItem this[int position] 
		{
			get
			{
				return items[position];
			}
		}
		
		public override int Count
		{
			get
			{
				return items.Count;
			}
		}

		
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			View view=null;
			view = context.LayoutInflater.Inflate(Resource.Layout.slidermenulistitem,null);

			TextView txt = view.FindViewById<TextView>(Resource.Id.textView1);
			txt.Text = items[position].text;
			// The text colour follows the stored light setting: "0" gives black text, anything
			// else white.
			if(LoginInfo.GetLight(context).Equals("0"))
			{
				txt.SetTextColor(Android.Graphics.Color.ParseColor("#000000"));
			}
			else
			{
				txt.SetTextColor(Android.Graphics.Color.ParseColor("#ffffff"));
			}
			ImageView img = view.FindViewById<ImageView>(Resource.Id.imageView1);
			img.SetImageResource(items[position].img);
			return view;
		}
	}

    
	// 个人中心首页解析类
	public class PersonMsgListDetail
	{
		public string ID
		{ get; set; }
		
		public string Title
		{ get; set; }
		
		public string Img
		{ get; set; }
		
		public string Context
		{ get; set; }
		
	}
	
	
	public class PersonMsgPageList
	{
		public string code
		{ get; set;}
		
		public string Msg
		{ get; set;}
		
		public PersonMsgListDetail[] list
		{ get; set;}
	}
	
	/// <summary>
	/// Row wrapper for PersonPageMsgListViewAdapter: type "msg" holds a string (empty, or the shop
	/// page path), while "fav" and "fri" hold a FavData.
	/// </summary>
	public class PersonMsgPageItem
	{
		public object data
		{ get; set;}
		
		public string type
		{ get; set;}
	
	}
	
	// 本地列表数据 添加收藏
	public class FavDataDetail_base
	{
		 public string objectId
		 {get;set;}
		
		 public string img
		{get;set;}
			 
		 public string title
		{get;set;}
	
		public string channelId
		{get;set;}
		
		public string views
		{get;set;}
		
		public string reply
		{get;set;}
		
		public string praise
		{get;set;}
		
		public string source
		{get;set;}
		
		public string isBanner
		{get;set;}
		
		public string checkstatus
		{get;set;}
		
		public string createdAt
		{get;set;}
		
		public string context
		{get;set;}
		
		public string type
		{get;set;}

		public string hasImg
		{get;set;}
		
		public string userId
		{get;set;}
		
		public string groupId
		{get;set;}
		
		public string img1
		{get;set;}
		
		public string img2
		{get;set;}
		
		public string img3
		{get;set;}
		
		public string img4
		{get;set;}
		
		public string img5
		{get;set;}
		
		public string img6
		{get;set;}
		
		public string img7
		{get;set;}
		
		public string img8
		{get;set;}
		
		public string img9
		{get;set;}
		
		public string groupName
		{get;set;}
		
		public string userName
		{get;set;}
		
		public string replyCount
		{get;set;}
	}
	
	
public class contexts_base
	{
    public string price
    {get;set;}
	
	public string ProductImg
	{get;set;}
	
	public string ProductName
	{get;set;}
	}
	/// <summary>
	/// results feeds favorite types "1" and "2"; contexts feeds types "3" and "4".
	/// </summary>
	public class FavDataDetail
	{
		public string count
		{get;set;}
		
		public FavDataDetail_base results
		{get;set;}
		
		public contexts_base contexts
		{get;set;}
		

	}

	
	/// <summary>
	/// One favorite or friend entry: type chooses how a favorite row is drawn, url is what a tapped
	/// favorite opens, and UserID with ScreenName draw a friend row and identify its profile for
	/// the chat.
	/// </summary>
	public class FavData
	{
		public string type
		{get;set;}
		
		public string url
		{get;set;}
		
		public string ActivesId
		{get;set;}
		
		public string ChannelName
		{get;set;}
		
		public string ChannelId
		{get;set;}
		
		public string marks
		{get;set;}
		
		public FavDataDetail data
		{get;set;}
		
		
		
		public string UserID
		{get;set;}
		
		public string ScreenName
		{get;set;}
		
		public string Gender
		{get;set;}
	}
	
	/// <summary>
	/// Reply shape for the favorites and friends requests; code "0" is treated as success, and list
	/// may be null.
	/// </summary>
	public class FavList
	{
		public string code
		{get;set;}
		
		public string Msg
		{get;set;}
		
		public FavData[] list
		{get;set;}
	}
}
