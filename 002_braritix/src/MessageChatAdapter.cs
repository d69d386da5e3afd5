/*
 * Binds a list of chat messages to rows. It picks one of eight layouts from the message kind
 * (text, image, location or voice) and from whether the current user sent it. GetItemViewType is
 * the single source of that choice: createViewByType inflates by it, recycled rows are matched by
 * it, and BindView uses it to decide which status widgets apply. BindView then fills the avatar,
 * time and send status, and handles each kind. Text is rendered as spans, images are loaded and
 * open ImageBrowserActivity on a tap, and locations show their address. Voice rows show their
 * length, start a download for received voice not yet stored locally, and get a
 * NewRecordPlayClickListener. Message contents hold several parts separated by '&'.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Bmob.IM.Demo.Adapter.Base;
using CN.Bmob.IM.Bean;
using Android.Text;
using CN.Bmob.IM;
using Koush;

namespace braritix
{
    public class MessageChatAdapter : BaseListAdapter
    {

        /// <summary>
        /// View type ids must run from 0 to ViewTypeCount - 1. TYPE_RECEIVER_TXT keeps the default
        /// 0, so the eight ids cover 0 to 7.
        /// </summary>
        private int TYPE_SEND_TXT = 1;
        private int TYPE_SEND_IMAGE = 2;
        private int TYPE_RECEIVER_TXT;
        private int TYPE_RECEIVER_IMAGE = 3;
        private int TYPE_SEND_LOCATION = 4;
        private int TYPE_RECEIVER_LOCATION = 5;
        private int TYPE_SEND_VOICE = 6;
        private int TYPE_RECEIVER_VOICE = 7;
        /// <summary>
        /// Messages whose BelongId equals this id count as sent by the current user.
        /// </summary>
        private string currentObjectId = "";

        public MessageChatAdapter(Context context, List<BmobMsg> msgList)
                : base(context, msgList)
        {
            currentObjectId = BmobUserManager.GetInstance(context).CurrentUserObjectId;
        }

        /// <summary>
        /// MsgType 2, 3 and 4 are image, location and voice, and anything else is text; each kind
        /// is split by sender. A voice message from the current user gives TYPE_SEND_VOICE, 6; a
        /// text message from someone else gives 0.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            BmobMsg msg = (BmobMsg)List[position];
            if (int.Parse(msg.MsgType.ToString()) == 2)
            {
                if (msg.BelongId.Equals(currentObjectId))
                {
                    return TYPE_SEND_IMAGE;
                }
                else
                {
                    return TYPE_RECEIVER_IMAGE;
                }
            }
            else
            {
                if (int.Parse(msg.MsgType.ToString()) == 3)
                {
                    if (msg.BelongId.Equals(currentObjectId))
                    {
                        return TYPE_SEND_LOCATION;
                    }
                    else
                    {
                        return TYPE_RECEIVER_LOCATION;
                    }
                }
                else
                {
                    if (int.Parse(msg.MsgType.ToString()) == 4)
                    {
                        if (msg.BelongId.Equals(currentObjectId))
                        {
                            return TYPE_SEND_VOICE;
                        }
                        else
                        {
                            return TYPE_RECEIVER_VOICE;
                        }
                    }
                    else
                    {
                        if (msg.BelongId.Equals(currentObjectId))
                        {
                            return TYPE_SEND_TXT;
                        }
                        else
                        {
                            return TYPE_RECEIVER_TXT;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Must equal the number of distinct ids GetItemViewType returns, because the list recycles
        /// rows only within one id.
        /// </summary>
        public override int ViewTypeCount
        {
            get
            {
                {
                return 8;
                }
            }
        }

        /// <summary>
        /// Chooses the layout that matches GetItemViewType, so a recycled convertView always has
        /// the widgets its type expects.
        /// </summary>
        private View createViewByType(BmobMsg message, int position)
        {
             int type = int.Parse(message.MsgType.ToString());
                if (type == 2)
                {
                    if (GetItemViewType(position) == TYPE_RECEIVER_IMAGE)
                    {
                        return MInflater.Inflate(Resource.Layout.item_chat_received_image, null);
                    }
                    else
                    {
                        return MInflater.Inflate(Resource.Layout.item_chat_sent_image, null);
                    }
                }
                if (type == 3)
                {
                    if (GetItemViewType(position) == TYPE_RECEIVER_LOCATION)
                    {
                        return MInflater.Inflate(Resource.Layout.item_chat_received_location, null);
                    }
                    else
                    {
                        return MInflater.Inflate(Resource.Layout.item_chat_sent_location, null);
                    }
                }
                if (type == 4)
                {
                    if (GetItemViewType(position) == TYPE_RECEIVER_VOICE)
                    {
                        return MInflater.Inflate(Resource.Layout.item_chat_received_voice, null);
                    }
                    else
                    {
                        return MInflater.Inflate(Resource.Layout.item_chat_sent_voice, null);
                    }
                }
                if (GetItemViewType(position) == TYPE_RECEIVER_TXT)
                {
                    return MInflater.Inflate(Resource.Layout.item_chat_received_message, null);
                }
                else
                {
                    return MInflater.Inflate(Resource.Layout.item_chat_sent_message, null);
                }
           
           
        }

        public override View BindView(int position, View convertView, ViewGroup parent)
        {
                BmobMsg item = (BmobMsg)List[position];

                // A new row is inflated only when none is recycled; a recycled row already carries
                // the layout for this position's type.
                if (convertView == null)
                {

                    convertView = createViewByType(item, position);

                }

                // Every widget id is looked up for every row type; each branch below uses only the
                // widgets its kind carries.
                ImageView iv_user_head = (ImageView)ViewHolder.Get(convertView, Resource.Id.iv_userhead);
                ImageView iv_fail_resend = (ImageView)ViewHolder.Get(convertView, Resource.Id.iv_fail_resend);
                TextView tv_send_status = (TextView)ViewHolder.Get(convertView, Resource.Id.tv_send_status);
                TextView tv_time = (TextView)ViewHolder.Get(convertView, Resource.Id.tv_sendtime);
                TextView tv_message = (TextView)ViewHolder.Get(convertView, Resource.Id.tv_message);
                ImageView iv_picture = (ImageView)ViewHolder.Get(convertView, Resource.Id.iv_picture);
                ProgressBar progress_load = (ProgressBar)ViewHolder.Get(convertView, Resource.Id.progress_load);
                TextView tv_location = (TextView)ViewHolder.Get(convertView, Resource.Id.tv_location);
                ImageView iv_voice = (ImageView)ViewHolder.Get(convertView, Resource.Id.iv_voice);
                TextView tv_voice_length = (TextView)ViewHolder.Get(convertView, Resource.Id.tv_voice_length);

                // A null or empty avatar path falls back to the bundled head image.
                String path = item.BelongAvatar;
                if (path != null && !path.Equals(""))
                {
                    UrlImageViewHelper.SetUrlDrawable(iv_user_head, path, Resource.Drawable.image_loader, 3600000L);
                }
                else
                {
                    iv_user_head.SetImageResource(Resource.Drawable.head);
                }

                iv_user_head.Click += new System.EventHandler((object sender, System.EventArgs e) =>
                {
                });

                // MsgTime must hold a whole number, because ParseLong turns it into the value that
                // TimeUtil formats.
                tv_time.SetText(TimeUtil.getChatTime(Java.Lang.Long.ParseLong(item.MsgTime)), TextView.BufferType.Normal);

                // Sets status widgets for sent text, location and voice rows; sent images get
                // theirs in dealWithImage, and received rows get none. Status 0 is sending, 1
                // sent, 2 failed and 3 read. Sending shows the spinner and failed shows the resend
                // icon. Sent and read show the status text, except on voice rows, which show the
                // length label instead.
                if (GetItemViewType(position) == TYPE_SEND_TXT || GetItemViewType(position) == TYPE_SEND_LOCATION || GetItemViewType(position) == TYPE_SEND_VOICE)
                {
                    if (int.Parse(item.Status.ToString()) == 1)
                    {
                        progress_load.Visibility = ViewStates.Invisible;
                        iv_fail_resend.Visibility = ViewStates.Invisible;
                        if (int.Parse(item.MsgType.ToString()) == 4)
                        {
                            tv_send_status.Visibility = ViewStates.Gone;
                            tv_voice_length.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            tv_send_status.Visibility = ViewStates.Visible;
                            tv_send_status.SetText("已发送", TextView.BufferType.Normal);
                        }
                    }
                    else if (int.Parse(item.Status.ToString()) == 2)
                    {
                        progress_load.Visibility = ViewStates.Invisible;
                        iv_fail_resend.Visibility = ViewStates.Visible;
                        tv_send_status.Visibility = ViewStates.Invisible;
                        if (int.Parse(item.MsgType.ToString()) == 4)
                        {
                            tv_voice_length.Visibility = ViewStates.Gone;
                        }
                    }
                    else if (int.Parse(item.Status.ToString()) == 3)
                    {
                        progress_load.Visibility = ViewStates.Invisible;
                        iv_fail_resend.Visibility = ViewStates.Invisible;
                        if (int.Parse(item.MsgType.ToString()) == 4)
                        {
                            tv_send_status.Visibility = ViewStates.Gone;
                            tv_voice_length.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            tv_send_status.Visibility = ViewStates.Visible;
                            tv_send_status.SetText("已阅读", TextView.BufferType.Normal);
                        }
                    }
                    else if (int.Parse(item.Status.ToString()) == 0)
                    {
                        progress_load.Visibility = ViewStates.Visible;
                        iv_fail_resend.Visibility = ViewStates.Invisible;
                        tv_send_status.Visibility = ViewStates.Invisible;
                        if (int.Parse(item.MsgType.ToString()) == 4)
                        {
                            tv_voice_length.Visibility = ViewStates.Gone;
                        }
                    }
                }

                String content = item.Content;
                // Each kind catches its own exceptions, so malformed content leaves the row partly
                // filled instead of failing the whole list.
                switch (int.Parse(item.MsgType.ToString()))
                {
                    case 1:
                        try
                        {
                            // Text is converted by FaceTextUtils into a spannable before it is
                            // displayed.
                            SpannableString spannable = FaceTextUtils.toSpannableString(MContext, content);
                            tv_message.SetText(spannable, TextView.BufferType.Normal);
                        }
                        catch (Exception e)
                        {
                            e.Message.ToString();
                        }
                        break;
                    case 2:
                        try
                        {
                            if (content != null && !content.Equals(""))
                            {
                                // Status widgets and the picture load only when content is
                                // non-empty; the click handler is attached either way.
                                dealWithImage(position, progress_load, iv_fail_resend, tv_send_status, iv_picture, item);
                            }
                            DialogBase.OnClickListener dealclick = new DialogBase.OnClickListener();
                            DialogBase.OnClickListener dd = dealclick;
                            // A tap passes a one-item photo list and position 0 to
                            // ImageBrowserActivity through its static fields, then starts it from
                            // ChatActivity.c, so that activity must be alive.
                            dd.doSomething += new System.EventHandler((object sender, System.EventArgs e) =>
                            {
                                List<string> urls = new List<string>();

                                urls.Add(getImageUrl(item));
                                ImageBrowserActivity.mPhotos = new List<string>();
                                foreach (string u in urls)
                                {
                                    ImageBrowserActivity.mPhotos.Add(u);
                                }
                                int index = 0;
                                ImageBrowserActivity.mPosition = index;
                                Intent intent = new Intent(ChatActivity.c, typeof(ImageBrowserActivity));
                                ChatActivity.c.StartActivity(intent);
                            });
                            iv_picture.SetOnClickListener(dealclick);
                        }
                        catch (Exception e) { e.Message.ToString(); }
                        break;
                    case 3:
                        try
                        {
                            if (content != null && !content.Equals(""))
                            {
                                // Location content is address&lat&lng, and the address is what
                                // gets displayed. Content with fewer than three parts throws
                                // before the address is set, and the catch absorbs it.
                                String address = content.Split('&')[0];
                                string lat = content.Split('&')[1];
                                string lng = content.Split('&')[2];

                                tv_location.SetText(address, TextView.BufferType.Normal);
                            }
                        }
                        catch (Exception e) { e.Message.ToString(); }
                        break;
                    case 4:
                        try
                        {
                            if (content != null && !content.Equals(""))
                            {
                                tv_voice_length.Visibility = ViewStates.Visible;

                                String content1 = item.Content;


                                // Own voice content holds the length in its third '&' part, and it
                                // is shown only once the status is 1 or 3.
                                if (item.BelongId.Equals(currentObjectId))
                                {
                                    if (int.Parse(item.Status.ToString()) == 3 ||
                                            int.Parse(item.Status.ToString()) == 1)
                                    {
                                        tv_voice_length.Visibility = ViewStates.Visible;
                                        String answer = content1.Split('&')[2];
                                        tv_voice_length.SetText(answer + "''", TextView.BufferType.Normal);
                                    }
                                    else
                                    {
                                        tv_voice_length.Visibility = ViewStates.Invisible;
                                    }
                                }
                                else
                                {
                                    // Received content is url&length. A file not yet on disk is
                                    // downloaded, and a DownloadListener toggles this row's
                                    // widgets meanwhile. If the file is present, its length is
                                    // shown at once, so "u&7" shows 7''.
                                    Boolean local = BmobDownloadManager.CheckTargetPathExist(currentObjectId, item);

                                    if (!local)
                                    {
                                        String url = content1.Split('&')[0];
                                        String length = content1.Split('&')[1];
                                        DownloadListener downloadlistener = new DownloadListener();
                                        downloadlistener.length = length;
                                        downloadlistener.iv_voice = iv_voice;
                                        downloadlistener.progress_load = progress_load;
                                        downloadlistener.tv_voice_length = tv_voice_length;
                                        BmobDownloadManager downloadTask = new BmobDownloadManager(MContext, item,
                                                downloadlistener);
                                        downloadTask.Execute(url);
                                    }
                                    else
                                    {
                                        String answer = content1.Split('&')[1];
                                        tv_voice_length.SetText(answer + "''", TextView.BufferType.Normal);
                                    }
                                }
                            }
                            // Every bind attaches a new play listener for this row's message.
                            // While nothing is playing, that construction also makes it the shared
                            // current listener.
                            iv_voice.SetOnClickListener(new NewRecordPlayClickListener(MContext, item, iv_voice));
                        }
                        catch (Exception e)
                        {
                            e.Message.ToString();
                        }
                        break;
                }
            return convertView;
        }

        /**
         * @Description: 获取图片的地址 
         * @param item
         * @return String
         */
        private String getImageUrl(BmobMsg item)
        {
            // Own messages may carry extra parts after '&', and the image path is the part before
            // it, so "p.jpg&x" gives p.jpg. Received contents are used whole.
            String path = "";
            String content = item.Content;
            if (item.BelongId.Equals(currentObjectId))
            {// 这是我发送给别人的
                if (content.Contains("&"))
                {
                    path = content.Split('&')[0];
                }
                else
                {
                    path = content;
                }
            }
            else
            {
                path = content;
            }
            return path;
        }

        /**
         * @Description: 处理图片
         * @param  @param position
         * @param  @param progress_load
         * @param  @param iv_fail_resend
         * @param  @param tv_send_status
         * @param  @param iv_picture
         * @param  @param item
         * @return void  
         * @throws
         */
        private void dealWithImage(int position, ProgressBar progress_load,
                ImageView iv_fail_resend, TextView tv_send_status,
                ImageView iv_picture, BmobMsg item)
        {
            String content = item.Content;
            // Sent images show status like other sent rows: 0 the spinner, 1 the sent text, 2 the
            // resend icon, 3 the read text. Then the path before any '&' is loaded.
            if (GetItemViewType(position) == TYPE_SEND_IMAGE)
            {
                // 如果是发送消息
                if (int.Parse(item.Status.ToString()) == 0)
                {// 当前状态是发送中，则显示进度条
                    progress_load.Visibility = ViewStates.Visible;
                    iv_fail_resend.Visibility = ViewStates.Invisible;
                    tv_send_status.Visibility = ViewStates.Invisible;
                }
                else if (int.Parse(item.Status.ToString()) == 1)
                {// 如果状态是发送成功，则显示成功
                    progress_load.Visibility = ViewStates.Invisible;
                    iv_fail_resend.Visibility = ViewStates.Invisible;
                    tv_send_status.Visibility = ViewStates.Visible;
                    tv_send_status.SetText("已发送", TextView.BufferType.Normal);
                }
                else if (int.Parse(item.Status.ToString()) == 2)
                {// 如果状态是发送失败，则显示失败图标
                    progress_load.Visibility = ViewStates.Invisible;
                    iv_fail_resend.Visibility = ViewStates.Visible;
                    tv_send_status.Visibility = ViewStates.Invisible;
                }
                else if (int.Parse(item.Status.ToString()) == 3)
                {// 如果状态是对方已阅读，则显示已阅读
                    progress_load.Visibility = ViewStates.Invisible;
                    iv_fail_resend.Visibility = ViewStates.Invisible;
                    tv_send_status.Visibility = ViewStates.Visible;
                    tv_send_status.SetText("已阅读", TextView.BufferType.Normal);
                }
                String path = "";
                if (content.Contains("&"))
                {
                    path = content.Split('&')[0];
                }
                else
                {
                    path = content;
                }
                UrlImageViewHelper.SetUrlDrawable(iv_picture, path, Resource.Drawable.image_loader, 3600000L);
            }
            else
            {
                // 如果是收到消息
                UrlImageViewHelper.SetUrlDrawable(iv_picture, content, Resource.Drawable.image_loader, 3600000L);
                // Received images show no send status; only the spinner is hidden.
                progress_load.Visibility = ViewStates.Invisible;
            }

        }
    }
}
