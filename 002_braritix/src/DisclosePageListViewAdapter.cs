/*
 * Binds disclosure records to list rows, keeping a view holder in each row's Tag. Each row shows
 * up to three thumbnails fetched through a server resize endpoint, and rows whose item has a type
 * get a delete button. Deleting goes through a confirm dialog. The row's position is read from the
 * button's Tag and the record ID is parked in the static nowDelId. On confirmation a GET request
 * is sent, and the matching record is removed at once from MyDiscloseFragment's shared list.
 * Dialogs, toasts and the screen width all come through the static Disclose.c.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.App;
using Android.Views.InputMethods;
using Android.Views;
using Android.Widget;
using PEngine.Network;
using Android.Graphics;
using Android.OS;

namespace braritix
{
        public class DisclosePageListViewAdapter:BaseAdapter<DisclosePageItem>
        {
        /// <summary>
        /// Rows are read from this list by position; changes to it appear after
        /// NotifyDataSetChanged.
        /// </summary>
        private List<DisclosePageItem> items;
        private LayoutInflater context;

        /// <summary>
        /// Carries the ID picked in a row's delete handler to SubmitClicked; being static, it holds
        /// one pending deletion across all instances.
        /// </summary>
        public static string nowDelId = "";

        private bool mBusy = false;
		/// <summary>
		/// Dialog shown by the last delete click; both button handlers hide it.
		/// </summary>
		private AlertDialog ad;
		public void setFlagBusy(bool busy) {
            this.mBusy = busy;
        }
        public DisclosePageListViewAdapter(LayoutInflater context, List<DisclosePageItem> items)
        {
            this.context = context;
			this.items = items;
			}


        /// <summary>
        /// The position doubles as the item ID.
        /// </summary>
        public override long GetItemId(int position) { return position; }
        public override DisclosePageItem this[int position]
        {
            get { return items[position]; }

        }
        public override int Count { get { return items.Count; } }

        public class ViewHolder : Java.Lang.Object
        {
            public ImageView img1,img2,img3;       //图片
            public TextView title;          //标题
            public TextView context;        //内容
            public TextView screenname;     //作者(昵称)
            public TextView createtime;     //发表时间
            public TextView replay;         //回复数量 
			public Button btnDel;
        }
        /// <summary>
        /// Scales by screen density and rounds by adding 0.5 before truncating: 20 dp at density
        /// 2.75 gives 55.5, so 55 px.
        /// </summary>
        public static int dp2px(Context context, int dp) {
            float density = context.Resources.DisplayMetrics.Density;
            return ((int)((dp * density) + 0.5f));
        }


		//点击删除的时候弹出窗口
		private void CancelClicked(object sender, DialogClickEventArgs args) {
			// Only hides the dialog; nowDelId keeps its value until the next delete click.
			ad.Hide();
		}
		/// <summary>
		/// Sends the delete request for nowDelId. Without waiting for the reply, it removes the
		/// first record in MyDiscloseFragment.main_listview_item whose ID matches and refreshes
		/// that fragment's adapter.
		/// </summary>
		private void SubmitClicked(object sender, DialogClickEventArgs args) {
			ad.Hide();
			HttpRequest.AsyncGet("http://api.solmerex.com.cn/DelMyDisclose.ashx?id="+nowDelId, del_finish, true);
			for (int i=0;i<MyDiscloseFragment.main_listview_item.Count;i++) {
				if (((DisclosePageListDetail)MyDiscloseFragment.main_listview_item[i].data).ID.Equals(nowDelId)) {
					MyDiscloseFragment.main_listview_item.Remove(MyDiscloseFragment.main_listview_item[i]);
					break;
				}
			}
			MyDiscloseFragment.main_listview_Adapter.NotifyDataSetChanged();
		}
		/// <summary>
		/// Network callback; the toast is posted to the UI thread through Disclose.c, then the
		/// response stream is released.
		/// </summary>
		public void del_finish(HttpResponse response) {
			Disclose.c.RunOnUiThread(new Action(delegate {
				Toast.MakeText(Disclose.c,"删除爆料成功",ToastLength.Short).Show();
			}));
			response.Data.Dispose();
			response.Data.Close();
		}
		
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
			View view = null;
            ViewHolder holder = null;
            if (convertView == null) {
                view = context.Inflate(Resource.Layout.disclose_list_item, null);
                convertView = view;
            }else {
                view = convertView;
            }
            // A fresh holder is made when the row is new or was never tagged; otherwise the tagged
            // holder is reused.
            if (convertView == null) {
                holder = new ViewHolder();
            }else {
                if (convertView.Tag == null) {
                    holder = new ViewHolder();
                }else {
                    holder = (ViewHolder)convertView.Tag;
                }
            }

            // Lookups and the click handler are attached once per inflated row, so recycling does
            // not stack handlers. The handler finds its item through the button's Tag rather than
            // a captured position.
            if (convertView.Tag == null)
            {
                holder.title = view.FindViewById<TextView>(Resource.Id.tv_title);
                holder.context = view.FindViewById<TextView>(Resource.Id.tv_context);
                holder.screenname = view.FindViewById<TextView>(Resource.Id.tv_screenname);
                holder.createtime = view.FindViewById<TextView>(Resource.Id.tv_createtime);
                holder.replay = view.FindViewById<TextView>(Resource.Id.tv_replaynum);
                holder.img1 = view.FindViewById<ImageView>(Resource.Id.imageView1);
                holder.img2 = view.FindViewById<ImageView>(Resource.Id.imageView2);
                holder.img3 = view.FindViewById<ImageView>(Resource.Id.imageView3);
				holder.btnDel = view.FindViewById<Button>(Resource.Id.btnDel);
				holder.btnDel.Click += ((sender, e) => {
					int clickedPosition = (int)((Button)sender).Tag;
					nowDelId = ((DisclosePageListDetail)items[clickedPosition].data).ID;
					AlertDialog.Builder builder = new AlertDialog.Builder(Disclose.c,AlertDialog.ThemeHoloLight);
					builder.SetTitle("提示");
					builder.SetMessage("确定删除此条爆料吗？");
					// The positive button, labelled cancel, only dismisses; the negative button,
					// labelled confirm, runs the deletion.
					builder.SetPositiveButton("取消", CancelClicked);
					builder.SetNegativeButton("确定", SubmitClicked);
					builder.Create();
					ad = builder.Show();
				});
            }else {
                holder = (ViewHolder)convertView.Tag;
            }

            // Each item's data must be a DisclosePageListDetail, or these casts throw.
            holder.title.Text = ((DisclosePageListDetail)items[position].data).Title;
            holder.context.Text = ((DisclosePageListDetail)items[position].data).content;
            holder.screenname.Text = ((DisclosePageListDetail)items[position].data).ScreenName;
            holder.createtime.Text = TimeUtil.DelYearAndSec(((DisclosePageListDetail)items[position].data).CreatTime);
            holder.replay.Text = ((DisclosePageListDetail)items[position].data).Replay;
			// Only items with a type get a visible button; Invisible keeps its space in the row.
			if(items[position].type!=null)
			{
					holder.btnDel.Visibility = ViewStates.Visible;
			}else {
				holder.btnDel.Visibility = ViewStates.Invisible;
			}
			// Rewritten on every bind so the shared click handler reads the position this row now
			// shows.
			holder.btnDel.Tag = position;
            convertView = view;
            convertView.Tag = holder;

            // A third of the screen width less 20 dp, minus 5: 1080 px at density 3 gives (1080 -
            // 60) / 3 - 5 = 335, with height 234 from 0.7 of that.
            int thumbWidth = ((Disclose.c.WindowManager.DefaultDisplay.Width) - dp2px(Disclose.c, 20))/3-5;
            // A null or empty reference hides the slot with Gone. Otherwise the slot is sized,
            // made visible and loaded at width 200, with pic_no as the fallback drawable.
            if (((DisclosePageListDetail)items[position].data).img != null) {
                if (!((DisclosePageListDetail)items[position].data).img.Equals("")) {
                    holder.img1.LayoutParameters.Width = thumbWidth;
                    holder.img1.LayoutParameters.Height = (int)(thumbWidth*0.7);
                    holder.img1.Visibility = ViewStates.Visible;
                    String url = "http://api.solmerex.com.cn/GetImage.ashx?url=" + ((DisclosePageListDetail)items[position].data).img + "&width=200";
                    Koush.UrlImageViewHelper.SetUrlDrawable(holder.img1, url, Resource.Drawable.pic_no, 3600000);
                }else {
                    holder.img1.Visibility = ViewStates.Gone;
                }
            }else {
                holder.img1.Visibility = ViewStates.Gone;
            }
            // The second slot follows the same rule with img2.
            if (((DisclosePageListDetail)items[position].data).img2 != null) {
                if (!((DisclosePageListDetail)items[position].data).img2.Equals(""))
                {
                    holder.img2.LayoutParameters.Width = thumbWidth;
                    holder.img2.LayoutParameters.Height = (int)(thumbWidth*0.7);
                    holder.img2.Visibility = ViewStates.Visible;
                    String url = "http://api.solmerex.com.cn/GetImage.ashx?url=" + ((DisclosePageListDetail)items[position].data).img2 + "&width=200";
                    Koush.UrlImageViewHelper.SetUrlDrawable(holder.img2, url, Resource.Drawable.pic_no, 3600000);
                }else {
                    holder.img2.Visibility = ViewStates.Gone;
                }
            }else {
                holder.img2.Visibility = ViewStates.Gone;
            }
            // The third slot follows the same rule with img3.
            if (((DisclosePageListDetail)items[position].data).img3 != null) {
                if (!((DisclosePageListDetail)items[position].data).img3.Equals("")) {
                    holder.img3.LayoutParameters.Width = thumbWidth;
                    holder.img3.LayoutParameters.Height = (int)(thumbWidth*0.7);
                    holder.img3.Visibility = ViewStates.Visible;
                    String url = "http://api.solmerex.com.cn/GetImage.ashx?url=" + ((DisclosePageListDetail)items[position].data).img3 + "&width=200";
                    Koush.UrlImageViewHelper.SetUrlDrawable(holder.img3, url, Resource.Drawable.pic_no, 3600000);
                }else {
                    holder.img3.Visibility = ViewStates.Gone;
                }
            }else {
                holder.img3.Visibility = ViewStates.Gone;
            }

            this.NotifyDataSetChanged();

            return view;
        }
        //下载图线程
        private class ImageLoadTask : AsyncTask<String, Object, Bitmap> {
            private int position;
            private String url;
            /// <summary>
            /// Expects param[0] as the image URL and param[1] as a position string, which
            /// Int32.Parse rejects if it is not a number.
            /// </summary>
            protected override Bitmap RunInBackground(params string[] param) {
                url = param[0];
                position = Int32.Parse(param[1]);
                Bitmap bitmap = ImageLoader.loadImage(url);
                return bitmap;
            }


            /// <summary>
            /// A null bitmap is dropped without caching; otherwise the all-disclosures list is
            /// refreshed and the bitmap cached under its URL.
            /// </summary>
            protected override void OnPostExecute(Bitmap result) {
                if (result == null) {
                    return;
                }
				AllDiscloseFragment.main_listview_Adapter.NotifyDataSetChanged();
                ImageCache.cacheImage(url, new ImageCache.BitmapInfo(true, result));
            }
        }

        }
}
