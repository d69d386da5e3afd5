/*
 * Supplies the rows and the single sticky tab header for PersonPageMsg's list. The adapter keeps
 * the caller's own list and rewrites it in place. The header's three tabs either reload the fixed
 * menu, or fetch friends or favorites over HTTP; the callbacks clear the list, refill it with
 * "fri" or "fav" items and set the host activity's searchType in the same UI-thread step. GetView
 * chooses a layout from each item's type tag. ParseTags and the unit conversions are static
 * helpers.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.refractored.components.stickylistheaders;
using Java.Interop;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using PEngine.Network;
using System.Text.RegularExpressions;
using Android.Graphics.Drawables;

namespace braritix
{
	public class PersonPageMsgListViewAdapter : BaseAdapter<PersonMsgPageItem>,com.refractored.components.stickylistheaders.IStickyListHeadersAdapter
	{
		/// <summary>
		/// The same list instance the activity passed in, so clearing it here also changes what the
		/// activity indexes in OnItemClick.
		/// </summary>
		private List<PersonMsgPageItem> items;
		Activity context;
		// 标示滚动条状态
		private bool mBusy = false;
		
		/// <summary>
		/// Inflated on the first GetHeaderView call and returned on every later one, so its click
		/// handlers are attached only once.
		/// </summary>
		private View tabview=null;
		
		/// <summary>
		/// Called from the activity's scroll-state handler: true while flinging, false otherwise.
		/// </summary>
		public void setFlagBusy(bool busy)
		{
			this.mBusy = busy;
		}

		// 构造函数
		public PersonPageMsgListViewAdapter(Activity content,List<PersonMsgPageItem> items)
		{
			this.context = content;
			this.items=items;
		}
		
		// 重写GetItemId方法
		public override long GetItemId(int position)
		{
			// A row's id is its position, so ids change whenever the list is rebuilt.
			return position;
		}
		
		// 重写this方法,返回每一行所绑定的数据
		public override PersonMsgPageItem this[int position] 
		{
			get
			{
				return items[position];
			}
		}
		
		// 返回数据的总数
		public override int Count
		{
			get
			{
				return items.Count;
			}
		}
		
		// 去掉Html标记的方法
		public static string ParseTags(string HTMLStr)
		{
			// Strips anything between < and > and removes "&nbsp;". For example "<b>Hi</b>&nbsp;"
			// becomes "Hi". A null input throws.
			return System.Text.RegularExpressions.Regex.Replace(HTMLStr, "<[^>]*>", "").Replace("&nbsp;","");
		}
		
		
		// 重写GetView方法
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			View view=null;
			// A new row is inflated on every call instead of reusing convertView. Menu rows take
			// their icon and label from the position alone (0 topics, 1 appointments, 2 orders, 3
			// system messages, 4 i贝, 5 shop management) and never read the item's data.
			if(items[position].type.Equals("msg"))
			{
				view = context.LayoutInflater.Inflate(Resource.Layout.personmsglistviewlistitem, null);
				ImageView img = view.FindViewById<ImageView>(Resource.Id.personmsg_listview_listitem_imageview1);
				TextView txt = view.FindViewById<TextView>(Resource.Id.personmsg_listview_listitem_txt);
				if(position==0)
				{
					img.SetImageResource(Resource.Drawable.addfriends);
					txt.Text = "我的话题";
				}
				else if(position==1)
				{
					
					img.SetImageResource(Resource.Drawable.mycomment);
					txt.Text = "我的预约";
				}
				else if(position==2)
				{
					
					img.SetImageResource(Resource.Drawable.my);
					txt.Text = "我的订单";
				}
				else if(position==3)
				{
					
					img.SetImageResource(Resource.Drawable.callcount);
					txt.Text = "系统消息";
				}
				else if(position==5)
				{
					
					img.SetImageResource(Resource.Drawable.shop);
					txt.Text = "我的店铺管理";
				}
				else if(position==4)
				{
					
					img.SetImageResource(Resource.Drawable.more);
					txt.Text = "我的i贝";
				}
			}
			else if(items[position].type.Equals("fav"))
			{
				FavData fav= (FavData)items[position].data;
				view = context.LayoutInflater.Inflate(Resource.Layout.findpagelistviewlistitem,null);
				TextView txt = view.FindViewById<TextView>(Resource.Id.TextView1);
				TextView txt2 = view.FindViewById<TextView>(Resource.Id.TextView2);
				TextView txt3 = view.FindViewById<TextView>(Resource.Id.TextView3);
				TextView txt4 = view.FindViewById<TextView>(Resource.Id.TextView4);
				ImageView img = view.FindViewById<ImageView>(Resource.Id.imageView1);
				TextView txt5 = view.FindViewById<TextView>(Resource.Id.tv_title);
				TextView txt6 = view.FindViewById<TextView>(Resource.Id.tv_price);
				RelativeLayout imgs = view.FindViewById<RelativeLayout>(Resource.Id.publish_listviewitem_context_block);
				RelativeLayout shop = view.FindViewById<RelativeLayout>(Resource.Id.shop_listview_item);
				// Types "1" and "2" use the text block and differ only in the third line (reply vs
				// replyCount); "3" and "4" use the product block with image and price; any other
				// type leaves the inflated layout unfilled.
				if(fav.type.Equals("1"))
				{
					imgs.Visibility = Android.Views.ViewStates.Visible;
					shop.Visibility = Android.Views.ViewStates.Gone;
					txt.Text = fav.data.results.title;
					// ParseTags does not accept null, so each of these fields must be present in
					// the favorite's results.
					txt2.Text = PersonPageMsgListViewAdapter.ParseTags(fav.data.results.context);
					txt3.Text = PersonPageMsgListViewAdapter.ParseTags(fav.data.results.reply);
					txt4.Text = PersonPageMsgListViewAdapter.ParseTags(fav.data.results.createdAt);
				}
				else if(fav.type.Equals("2"))
				{
					imgs.Visibility = Android.Views.ViewStates.Visible;
					shop.Visibility = Android.Views.ViewStates.Gone;
					txt.Text = fav.data.results.title;
					txt2.Text = PersonPageMsgListViewAdapter.ParseTags(fav.data.results.context);
					txt3.Text = PersonPageMsgListViewAdapter.ParseTags(fav.data.results.replyCount);
					txt4.Text = PersonPageMsgListViewAdapter.ParseTags(fav.data.results.createdAt);
				}
				else if(fav.type.Equals("3"))
				{
					shop.Visibility = Android.Views.ViewStates.Visible;
					imgs.Visibility = Android.Views.ViewStates.Gone;
					// The width is read through the activity held in
					// FindPageListViewAdapter.context, not through this adapter's context; the
					// image is 45% as tall, e.g. a 1080 px screen gives 486 px.
					int width = ((Activity)FindPageListViewAdapter.context).WindowManager.DefaultDisplay.Width;

					String urls = "http://api.solmerex.com.cn/GetImage.ashx?url="+fav.data.contexts.ProductImg+"&width="+width.ToString();
					txt5.Text = fav.marks;
					txt6.Text = "价格：￥" + fav.data.contexts.price;
					// 加载图片
					img.LayoutParameters.Height = (int)(width * 0.45);
					// Cached for 3600*1000 ms, one hour, with icon as the placeholder.
					Koush.UrlImageViewHelper.SetUrlDrawable(img,urls,Resource.Drawable.icon,3600*1000);
					
				}
				else if(fav.type.Equals("4"))
				{
					shop.Visibility = Android.Views.ViewStates.Visible;
					imgs.Visibility = Android.Views.ViewStates.Gone;
					int width = ((Activity)FindPageListViewAdapter.context).WindowManager.DefaultDisplay.Width;

					String urls = "http://api.solmerex.com.cn/GetImage.ashx?url="+fav.data.contexts.ProductImg+"&width="+width.ToString();
					txt5.Text = fav.marks;
					txt6.Text = "价格：￥" + fav.data.contexts.price;
					// 加载图片
					img.LayoutParameters.Height = (int)(width * 0.45);
					Koush.UrlImageViewHelper.SetUrlDrawable(img,urls,Resource.Drawable.icon,3600*1000);
					
				}
			}
			else
			{
				// Any other type is drawn as a friend row ("fri" from fri_finish): nickname plus
				// an avatar looked up by UserID and cached for 60*1000 ms, one minute.
				FavData fav= (FavData)items[position].data;
				view = context.LayoutInflater.Inflate(Resource.Layout.friendslistitem, null);
				TextView txt = view.FindViewById<TextView>(Resource.Id.TextView_username);
				ImageCircleView2 img = view.FindViewById<ImageCircleView2>(Resource.Id.imageview);
				txt.Text = fav.ScreenName;
				
				String urls = "http://api.solmerex.com.cn/GetUserFace.ashx?id="+fav.UserID+"&width=100";
				// 加载图片
				Koush.UrlImageViewHelper.SetUrlDrawable((ImageView)img,urls,Resource.Drawable.icon,60*1000);

			}
    		return view;
	}

	
		
		// 定义转换方法
		public static int px2dip(Context context, float pxValue)  
      	{
			// Divides by screen density and adds 0.5 before truncating, which rounds to the
			// nearest value for positive input: at density 2.0, 301 px gives 150.5 + 0.5 = 151.
			float scale = context.Resources.DisplayMetrics.Density;  
          	return (int) (pxValue / scale + 0.5f); 
      	}
		
		
		// 定义转换方法
		public static int dip2px(Context context, float dipValue)   
		{
			// The inverse conversion: 100 dp at density 1.5 gives 150 + 0.5, truncated to 150 px.
			float scale = context.Resources.DisplayMetrics.Density;  
          	return (int) (dipValue * scale + 0.5f);  	
		}

		// 实现IStickyListHeadersAdapter 重写GetHeaderView方法
		public View GetHeaderView (int position, View convertView, ViewGroup parent)
		{
			// Built once and cached; the same view serves every position because every row has
			// header id 1.
			if(tabview==null)
			{
				tabview = context.LayoutInflater.Inflate(Resource.Layout.personmsglistviewtabitem,null);
				tabview.FindViewById(Resource.Id.personmsglist_listviewitem_say).Click += (sender,e)=>
				{
					// The menu tab rebuilds the default rows exactly as PersonPageMsg.OnCreate
					// does: five rows, or six for channel admins, with the shop path on index 5.
					context.RunOnUiThread(()=>
					{
						// searchType is written on PersonPageMsg2 when that is the host activity,
						// and on PersonPageMsg otherwise.
						if(context is PersonPageMsg2) PersonPageMsg2.searchType = "1"; else PersonPageMsg.searchType = "1";	
						items.Clear();
						int len = 5;
						if(PersonPage.isChannelAdmin)
						{
							len =6;
						}
						for(int i=0;i<len;i++)
						{
							PersonMsgPageItem p = new PersonMsgPageItem();
							p.type="msg";
							if(i==5)
							{
								p.data="shop/index.html";
							}
							else
							{
								p.data="";
							}
							items.Add(p);	
						}	
						NotifyDataSetChanged();
					});
				};
				tabview.FindViewById(Resource.Id.personmsglist_listviewitem_friends).Click += (sender,e)=>
				{
					// Friends and favorites both request page 1 with up to 200 entries; the
					// replies arrive in fri_finish and finish.
					HttpRequest.AsyncGet("http://api.solmerex.com.cn/GetUserFriends.ashx?page=1&num=200",fri_finish,true);	
				};
				tabview.FindViewById(Resource.Id.personmsglist_listviewitem_star).Click += (sender,e)=>
				{
					HttpRequest.AsyncGet("http://api.solmerex.com.cn/GetUserFav.ashx?page=1&num=200",finish,true);	
				};
			}
			return tabview;
		}
		
		// 获取收藏数据 回调
		public void finish(HttpResponse response)
		{
			// Nothing changes if the reply has no list. With a list, the rows are replaced only
			// when code is "0"; otherwise the old rows stay but are redrawn. The response stream
			// is released in both cases.
			FavList listData = JsonConvert.DeserializeObject<FavList>(response.ToString());
			if(listData.list!=null)
			{
				context.RunOnUiThread(() =>{	
					if(listData.code=="0")
					{
						if(context is PersonPageMsg2) PersonPageMsg2.searchType = "3"; else PersonPageMsg.searchType = "3";
						items.Clear();
						foreach(FavData data in listData.list)
						{
							PersonMsgPageItem item = new PersonMsgPageItem();
							item.type ="fav";
							item.data = data;	
							items.Add(item);		
							
						}
					}
					NotifyDataSetChanged();
		    	});
			}
			response.Data.Dispose();
			response.Data.Close();
		}

		/// <summary>
		/// Same flow as finish, but the rows get type "fri" and searchType becomes "2", which makes
		/// a row tap open a chat instead of a page.
		/// </summary>
		public void fri_finish(HttpResponse response)
		{
			FavList listData = JsonConvert.DeserializeObject<FavList>(response.ToString());
			if(listData.list!=null)
			{
				context.RunOnUiThread(() =>{
					if(listData.code=="0")
					{
						if(context is PersonPageMsg2) PersonPageMsg2.searchType = "2"; else PersonPageMsg.searchType = "2";
						items.Clear();
						foreach(FavData entity in listData.list)
						{
							PersonMsgPageItem item = new PersonMsgPageItem();
							item.type ="fri";
							item.data = entity;	
							items.Add(item);				
						}
					}
					NotifyDataSetChanged();
    			});
			}
			response.Data.Dispose();
			response.Data.Close();
		}
		
		
		// 实现IStickyListHeadersAdapter 重写GetHeaderId方法
		public long GetHeaderId (int position)
		{
			// Every row returns header id 1, so there is one section and the tab bar stays pinned
			// above the whole list.
			return 1;
		}

		// 实现ISectionIndexer 重写 GetPositionForSection方法
		public int GetPositionForSection (int section)
		{
			// Single-section answers; GetSections returns null, so no section labels are offered.
			return 0;
		}

		// 实现ISectionIndexer 重写 GetSectionForPosition方法
		public int GetSectionForPosition (int position)
		{
			return 0;
		}

		// 实现ISectionIndexer 重写 GetSections方法
		public Java.Lang.Object[] GetSections ()
		{
			return null;
		}
		
		
		
		
			
	}
}
