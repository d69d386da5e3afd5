/*
 * Runs a one-to-one chat screen with targetUser. Stored messages are loaded page by page from
 * BmobDB into a static MessageChatAdapter. Text, image, voice and location messages are sent
 * through BmobChatManager and added to the list, and failed sends can be resent from their row.
 * Between OnResume and OnPause the activity sits in MyMessageReceiver.ehList, and incoming
 * messages reach OnMessage, which hands them to a handler. Static fields (c, mAdapter, mListView,
 * targetUser, targetId) hold the current chat so the nested listener classes can reach it, and
 * targetUser must be set before OnCreate runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Util;
using Android.Net;
using Android.Content.PM;
using System.IO;
using Android.Support.V4.View;
using Android.Provider;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Text;
using Com.Bmob.IM.Demo.Config;
using Com.Bmob.IM.Demo.Adapter.Base;
using Com.Bmob.IM.Demo.Bean;
using Com.Bmob.IM.Demo.Adapter;
using Com.Bmob.IM.Demo.Util;
using Java.Lang;
using CN.Bmob.IM;
using CN.Bmob.IM.Bean;
using CN.Bmob.IM.DB;
using CN.Bmob.V3.Listener;
using CN.Bmob.IM.Inteface;
using CN.Bmob.IM.Util;
using CN.Bmob.IM.Config;

namespace braritix
{
    [Activity(Label = "ChatActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ChatActivity : ActivityBase, View.IOnClickListener, XListView.IXListViewListener, IEventListener, IOnRecordChangeListener, View.IOnTouchListener, IUploadListener, HeaderLayout.onLeftImageButtonClickListener, Java.Lang.IRunnable
    {
        /// <summary>
        /// The activity instance created last. NNonInternalClickListener and sendVoiceMessage reach
        /// the screen through it, so it must be set in OnCreate before any of them can fire.
        /// </summary>
        public static ChatActivity c = null;
        /// <summary>
        /// Shared list adapter. OnCreate sets it to null, so the next initOrRefresh builds a fresh
        /// adapter from the database and does not reuse rows from an earlier chat.
        /// </summary>
        public static MessageChatAdapter mAdapter;

        Button btn_chat_emo;
        Button btn_chat_send;
        Button btn_chat_add;
        Button btn_chat_keyboard;
        Button btn_speak;
        Button btn_chat_voice;

        public static XListView mListView;
        EmoticonsEditText edit_user_comment;

        /// <summary>
        /// Chat partner, set from outside before the activity starts. OnCreate reads its ObjectId
        /// at once, so a null value throws there.
        /// </summary>
        public static BmobChatUser targetUser;

        /**
        * 当前消息页数
        */
        private static int MsgPagerNum;

   
        LinearLayout layout_more;
        LinearLayout layout_emo;
        LinearLayout layout_add;
        ViewPager pager_emo;
        TextView tv_picture;
        TextView tv_camera;
        TextView tv_location;

        RelativeLayout layout_record;
        TextView tv_voice_tips;
        ImageView iv_record;
        /// <summary>
        /// Five microphone frames, indexed by the volume level that OnVolumnChanged receives.
        /// </summary>
        Drawable[] drawable_Anims;// 话筒动画
        BmobRecordManager recordManager;

        NewBroadcastReceiver receiver;

        /// <summary>
        /// The 'what' code that OnMessage puts on each message sent to the handler.
        /// </summary>
        public static int NEW_MESSAGE = 1;
        private MainHandler handler = new MainHandler();

        /// <summary>
        /// Path of the file the camera was told to write. It is saved before the camera starts so
        /// OnActivityResult can send that file under request code 1.
        /// </summary>
        private string localCameraPath = "";
        private Toast toast;

        /// <summary>
        /// ObjectId of targetUser, copied in OnCreate. It is used as the conversation key for
        /// queries, recording and unread resets.
        /// </summary>
        public static string targetId = "";
        /// <summary>
        /// Registers a receiver for the "cn.bmob.new_msg" broadcast with priority 5. OnDestroy
        /// unregisters it.
        /// </summary>
        private void initNewMessageBroadCast()
        {
            this.receiver = new NewBroadcastReceiver();
            IntentFilter intentFilter = new IntentFilter("cn.bmob.new_msg");
            intentFilter.Priority = 5;
            this.RegisterReceiver(receiver, intentFilter);
        }
        private void initRecordManager()
        {
            // 语音相关管理器
            recordManager = BmobRecordManager.GetInstance(this);
            // 设置音量大小监听
            recordManager.SetOnRecordChangeListener(this);
        }

        /// <summary>
        /// Called by the record manager while a recording runs. Once the length reaches
        /// MaxRecordTime, the button is released and the voice is sent. The button stays
        /// unclickable for one second, until the handler runs Run on this activity, so the same
        /// press cannot start a second recording at once.
        /// </summary>
        public void OnTimeChanged(int recordTime, string localPath)
        {
            BmobLog.I("voice", "已录音长度:" + recordTime);
            if (recordTime >= BmobRecordManager.MaxRecordTime)
            {// 达到最长录音时间，自动发送
                btn_speak.Pressed = false;
                btn_speak.Clickable = false;
                layout_record.Visibility = ViewStates.Invisible;
                sendVoiceMessage(localPath, recordTime);
                handler.PostDelayed(this, 1000);
            }
        }

        /// <summary>
        /// Posted by OnTimeChanged with a 1000 ms delay; it makes the speak button clickable again.
        /// </summary>
        public void Run()
        {
            btn_speak.Clickable = true;
        }

        /// <summary>
        /// The value must lie from 0 to 4, the indexes of drawable_Anims; any other value throws.
        /// </summary>
        public void OnVolumnChanged(int value)
        {
            iv_record.SetImageDrawable(drawable_Anims[value]);
        }

        Android.Runtime.JavaList<FaceText> emos;
        /// <summary>
        /// Order matters here. The adapter is cleared and the page index reset before initView,
        /// because initView calls initOrRefresh, and that call builds the adapter from page 0 of
        /// targetId's messages.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MainActivity.nowChat = true;
            c = this;
            mAdapter = null;
            SetContentView(Resource.Layout.chat);
            
            manager = BmobChatManager.GetInstance(this);        
            MsgPagerNum = 0;
            targetId = targetUser.ObjectId;
            initNewMessageBroadCast();
            initView();
        }

        /// <summary>
        /// Adapts a C# event to Java's IRunnable so a lambda can be posted to the handler. Run
        /// raises doSomething without a null check, so a handler must be attached before posting.
        /// </summary>
        public class Runnable : Java.Lang.Object, Java.Lang.IRunnable
        {
            public event EventHandler doSomething;

            public void Run()
            {
                doSomething(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Pull-to-refresh handler. After a one-second delay it moves to the next page. If the
        /// database holds no more messages than the adapter shows, it only shows a toast. Otherwise
        /// it replaces the list and keeps the old first row in view. Example: with 10 rows shown
        /// and 20 loaded, selection goes to 20 - 10 - 1 = 9, the row just above the old first
        /// message. stopRefresh runs on both paths so the header always closes.
        /// </summary>
        public void onRefresh()
        {
            Runnable mmRunnable = new Runnable();
            mmRunnable.doSomething += (sender, e) =>
            {
                MsgPagerNum++;
                int total = BmobDB.Create(this).QueryChatTotalCount(targetId);
                BmobLog.I("记录总数：" + total);
                int currentNum = mAdapter.Count;
                if (total <= currentNum)
                {
                    ShowToast("聊天记录加载完了哦!");
                }
                else
                {
                    var msgList = initMsgData();
                    mAdapter.List = msgList;
                    mListView.SetSelection(mAdapter.Count - currentNum - 1);
                }
                mListView.stopRefresh();
            };
            handler.PostDelayed(mmRunnable, 1000);
        }

        public void onLoadMore()
        {
        }

        /**
        * 获取网络状态，false为网络异常
        * @Title: OnNetChange
        * @param @param isNetConnected
        * @return void
        */
        public void OnNetChange(bool isNetConnected)
        {
            if (!isNetConnected)
            {//网络中断的时候需要提示
                ShowToast(Resource.String.network_tips);
            }

        }


        public void OnAddUser(BmobInvitation invite)
        {
        }

        public void OnOffline()
        {
        }

        /// <summary>
        /// conversionId is split on '&amp;', and its second part is taken as the receiver. It must
        /// contain at least one '&amp;', or text[1] throws. Example: "a&amp;b" gives receiver "b".
        /// Only rows whose conversation and time both match are marked as received.
        /// </summary>
        public void OnReaded(string conversionId, string msgTime)
        {
            string[] text = conversionId.Split('&');
            string receiverId = text[1];//消息接收者
            if (receiverId.Equals(targetId))
            {// 更新指定用户的所有发送消息的已读状态
                foreach (BmobMsg item in mAdapter.List)
                {
                    if (item.ConversationId.Equals(conversionId) && item.MsgTime.Equals(msgTime))
                    {
                        item.Status = (Integer)BmobConfig.StatusSendReceivered;
                    }
                    mAdapter.NotifyDataSetChanged();
                }
            }
        }

        /// <summary>
        /// Dispatches clicks for the bottom bar. The emoji and add buttons toggle the shared
        /// layout_more panel: the first press opens it, a press while the other sub-panel shows
        /// switches to this one, and a press while its own sub-panel shows closes it.
        /// </summary>
        public void OnClick(View v)
        {
            switch (v.Id)
            {
                case Resource.Id.edit_user_comment:// 点击文本输入框
                    mListView.SetSelection(mListView.Count - 1);
                    if (layout_more.Visibility == ViewStates.Visible)
                    {
                        layout_add.Visibility = ViewStates.Gone;
                        layout_emo.Visibility = ViewStates.Gone;
                        layout_more.Visibility = ViewStates.Gone;
                    }
                    break;
                case Resource.Id.btn_chat_emo:// 点击表情图标
                    if (layout_more.Visibility == ViewStates.Gone)
                    {
                        showEditState(true);
                    }
                    else
                    {
                        if (layout_add.Visibility == ViewStates.Visible)
                        {
                            layout_add.Visibility = ViewStates.Gone;
                            layout_emo.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            layout_more.Visibility = ViewStates.Gone;
                        }
                    }
                    break;
                case Resource.Id.btn_chat_add:// 添加按钮-显示图片、拍照、位置
                    if (layout_more.Visibility == ViewStates.Gone)
                    {
                        layout_more.Visibility = ViewStates.Visible;
                        layout_add.Visibility = ViewStates.Visible;
                        layout_emo.Visibility = ViewStates.Gone;
                        hideSoftInputView();
                    }
                    else
                    {
                        if (layout_emo.Visibility == ViewStates.Visible)
                        {
                            layout_emo.Visibility = ViewStates.Gone;
                            layout_add.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            layout_more.Visibility = ViewStates.Gone;
                        }
                    }
                    break;
                case Resource.Id.btn_chat_keyboard:// 键盘按钮，点击就弹出键盘
                    showEditState(false);
                    break;
                case Resource.Id.btn_chat_send:// 发送文本
                    string msg = edit_user_comment.Text.ToString();
                    // An empty input is refused before any message is built.
                    if (msg.Equals(""))
                    {
                        ShowToast("请输入发送消息!");
                        return;
                    }
                    bool isNetConnected = CommonUtils.isNetworkAvailable(this);
                    // The offline toast does not stop the send: the message is still created,
                    // passed to the manager and shown in the list.
                    if (!isNetConnected)
                    {
                        ShowToast(Resource.String.network_tips);
                    }
                    BmobMsg message = BmobMsg.CreateTextSendMsg(this, targetId, msg);
                    // The sender's id is carried in Extra. Location, image and voice sends pass
                    // MainActivity.userId the same way.
                    message.Extra = MainActivity.userId;//发送者外键
                    manager.SendTextMessage(targetUser, message);
                    // The message is added locally straight after the send call, without waiting
                    // for a result, and the input box is cleared.
                    refreshMessage(message);
                    break;
                case Resource.Id.tv_camera:// 拍照
                    selectImageFromCamera();
                    break;
                case Resource.Id.tv_picture:// 图片
                    selectImageFromLocal();
                    break;
                case Resource.Id.tv_location:// 位置
                    selectLocationFromMap();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// mListView must be found before initXListView uses it, and initBottomView must find
        /// btn_speak before initVoiceView attaches its touch listener.
        /// </summary>
        void initView()
        {

            mHeaderLayout = FindViewById<HeaderLayout>(Resource.Id.headerLayout);
            mListView = FindViewById<XListView>(Resource.Id.list_msg);
            initTopBarForLeft(new Java.Lang.String(targetUser.Username));
            initBottomView();
            initXListView();
            initVoiceView();
        }
        /**
         * 初始化XListView的一些相关属性，以及事件的处理，比如下拉刷新，点击对话框发送框之外的地方，隐藏
         */
        private void initXListView()
        {
            // Pull-to-refresh loads older pages through onRefresh; load-more at the bottom is off,
            // so the empty onLoadMore is not reached from the list.
            mListView.setPullLoadEnable(false);
            mListView.setPullRefreshEnable(true);
            mListView.setXListViewListener(this);
            mListView.pullRefreshing();
            mListView.DividerHeight = 0;
            // This creates mAdapter on first use, so it must come before SetSelection reads
            // mAdapter.Count.
            initOrRefresh();
            mListView.SetSelection(mAdapter.Count - 1);
            OnTouchListener mOnTouchListener = new OnTouchListener();
            // Any touch on the list hides the keyboard and the extra panels. The listener returns
            // false, so the list still scrolls and handles the touch.
            mOnTouchListener.doSomething += (sender, e) =>
                {
                    hideSoftInputView();
                    layout_more.Visibility = ViewStates.Gone;
                    layout_add.Visibility = ViewStates.Gone;
                    btn_chat_voice.Visibility = ViewStates.Gone;
                    btn_chat_keyboard.Visibility = ViewStates.Gone;
                };
            mListView.SetOnTouchListener(mOnTouchListener);
            NNonInternalClickListener mNonInternalClickListener = new NNonInternalClickListener();
            // A tap on a row's resend icon reaches NNonInternalClickListener, which opens
            // showResendDialog for that row's message.
            mAdapter.SetOnInViewClickListener((Integer)Resource.Id.iv_fail_resend, mNonInternalClickListener);
        }



        /**
          * 重发消息
          * @Title: showResendDialog
          * @param @param values
          * @return void
          */

        public void showResendDialog(View parentV, View v, Java.Lang.Object values)
        {
            DialogTips dialog = new DialogTips(c, "确定重发该消息", "确定", "取消", "提示", true);
            // 设置成功事件
            XOnClickListener onClick = new XOnClickListener();
            onClick.doSomething += (sender, e) =>
            {
                if (int.Parse(((BmobMsg)values).MsgType.ToString()) == BmobConfig.TypeImage ||
                    int.Parse(((BmobMsg)values).MsgType.ToString()) == BmobConfig.TypeVoice)
                {
                    resendFileMsg(parentV, values);
                }
                else
                {
                    resendTextMsg(parentV, values);
                }
            };
            dialog.SetOnSuccessListener(onClick);
            dialog.Show();
            dialog = null;
        }
        
        /// <summary>
        /// Resends through a new manager instance call. Success hides the spinner and resend icon
        /// and shows the sent status. Failure shows the resend icon again so the user can retry.
        /// Both set the message's Status, and the adapter is redrawn right after the call starts.
        /// </summary>
        private void resendTextMsg(View parentV, Java.Lang.Object values)
        {
            PushListener pushListener = new PushListener();
            pushListener.doOnSuccess += (sender, e) =>
            {
                ShowLog("发送成功");
                ((BmobMsg)values).Status = (Java.Lang.Integer)BmobConfig.StatusSendSuccess;
                parentV.FindViewById(Resource.Id.progress_load).Visibility = ViewStates.Invisible;
                parentV.FindViewById(Resource.Id.iv_fail_resend).Visibility = ViewStates.Invisible;
                parentV.FindViewById(Resource.Id.tv_send_status).Visibility = ViewStates.Visible;
                (parentV.FindViewById(Resource.Id.tv_send_status) as TextView).SetText("已发送", TextView.BufferType.Normal);
            };
            pushListener.doOnFailure += (sender, e) =>
            {
                ShowLog("发送失败:");

                ((BmobMsg)values).Status = (Java.Lang.Integer)BmobConfig.StatusSendFail;
                parentV.FindViewById(Resource.Id.progress_load).Visibility = ViewStates.Invisible;
                parentV.FindViewById(Resource.Id.iv_fail_resend).Visibility = ViewStates.Visible;
                parentV.FindViewById(Resource.Id.tv_send_status).Visibility = ViewStates.Invisible;
            };
            BmobChatManager.GetInstance(this).ResendTextMessage(targetUser, ((BmobMsg)values), pushListener);
            mAdapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// Like resendTextMsg, but it goes through upload. On success a voice row shows its voice
        /// icon instead of the sent label, while an image row shows the label. The UploadListener
        /// gets no start handler, so OnStart adds nothing to the list during a resend.
        /// </summary>
        private void resendFileMsg(View parentV, Java.Lang.Object values)
        {
            UploadListener uploadListener = new UploadListener();
            uploadListener.doOnSuccess += (sender, e) =>
            {
                ((BmobMsg)values).Status = (Integer)BmobConfig.StatusSendSuccess;
                parentV.FindViewById(Resource.Id.progress_load).Visibility = ViewStates.Invisible;
                parentV.FindViewById(Resource.Id.iv_fail_resend).Visibility = ViewStates.Invisible;
                if (int.Parse(((BmobMsg)values).MsgType.ToString()) == BmobConfig.TypeVoice)
                {//条语音消息
                    parentV.FindViewById(Resource.Id.tv_send_status).Visibility = ViewStates.Gone;
                    parentV.FindViewById(Resource.Id. iv_voice).Visibility = ViewStates.Visible;
                }
                else
                {
                    parentV.FindViewById(Resource.Id.tv_send_status).Visibility = ViewStates.Visible;
                    (parentV.FindViewById(Resource.Id.tv_send_status) as TextView).SetText("已发送", TextView.BufferType.Normal);
                }
            };
            uploadListener.doOnFailure += (sender, e) =>
            {
                ((BmobMsg)values).Status = (Java.Lang.Integer)BmobConfig.StatusSendFail;
                parentV.FindViewById(Resource.Id.progress_load).Visibility = ViewStates.Invisible;
                parentV.FindViewById(Resource.Id.iv_fail_resend).Visibility = ViewStates.Visible;
                parentV.FindViewById(Resource.Id.tv_send_status).Visibility = ViewStates.Invisible;
            };
            BmobChatManager.GetInstance(this).ResendFileMessage(targetUser, (BmobMsg)values, uploadListener);
        }
        /// <summary>
        /// With an adapter already present, new messages counted by MyMessageReceiver.mNewNum (for
        /// example, received while the screen was locked) are taken from the end of a fresh query
        /// and appended oldest first. Example: mNewNum = 2 and 20 rows queried adds index 18, then
        /// 19. initMsgData is queried again on each pass. With no adapter, one is built from the
        /// current page.
        /// </summary>
        private void initOrRefresh()
        {
            if (mAdapter != null)
            {

                if (MyMessageReceiver.mNewNum != 0)
                {// 用于更新当在聊天界面锁屏期间所收到的新消息，现实未读状态
                    int newnum = MyMessageReceiver.mNewNum;
                    int currentSize = initMsgData().Count();
                    for (int i = newnum - 1; i >= 0; i--)
                    {
                        mAdapter.Add(initMsgData()[currentSize - (i + 1)]);
                    }
                    mListView.SetSelection(mAdapter.Count - 1);
                }
                else
                {
                    mAdapter.NotifyDataSetChanged();
                }
            }
            else
            {
                mAdapter = new MessageChatAdapter(this, initMsgData());
                mListView.Adapter = mAdapter;
                // The new adapter holds every stored message, those counted in mNewNum too.
                MyMessageReceiver.mNewNum = 0;
            }
        }
        /**
        * 初始化语音布局
        * @Title: initVoiceView
        * @return void
        */
        private void initVoiceView()
        {
            // btn_speak must already be assigned by initBottomView, since its touch listener is
            // set here.
            layout_record = FindViewById<RelativeLayout>(Resource.Id.layout_record);
            tv_voice_tips = FindViewById<TextView>(Resource.Id.tv_voice_tips);
            iv_record = FindViewById<ImageView>(Resource.Id.iv_record);
            btn_speak.SetOnTouchListener(this);
            initVoiceAnimRes();
            initRecordManager();
        }
        BmobChatManager manager;
        /**
        * 发送语音消息
        * @Title: sendVoiceMessage
        * @param @param local
        * @param @param length
        * @return void
        */
        private void sendVoiceMessage(string local, int length)
        {
            // Goes through the manager held by the current instance c. The activity is passed as
            // the IUploadListener, so its own OnStart, OnSuccess and OnFailure receive the
            // callbacks.
            c.manager.SendVoiceMessage(targetUser, local, length, MainActivity.userId, this);
        }
        /// <summary>
        /// Upload failure for a voice send. The library is left to set the row's state, and the
        /// list is only redrawn.
        /// </summary>
        public void OnFailure(int p0, string p1)
        {
            mAdapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// The library builds the voice message and reports it here, and only then is it added to
        /// the list.
        /// </summary>
        public void OnStart(BmobMsg msg)
        {
            refreshMessage(msg);
        }

        public void OnSuccess()
        {

            mAdapter.NotifyDataSetChanged();
        }
        /**
        * 刷新界面
        * @Title: refreshMessage
        * @param @param msg
        * @return void
        */
        private void refreshMessage(BmobMsg msg)
        {
            // 更新界面
            mAdapter.Add(msg);
            mListView.SetSelection(mAdapter.Count - 1);
            edit_user_comment.SetText2(new Java.Lang.String(""), null);
        }
        /**
        * 显示小时间的toast
        * @Title: showShortToast
        * @return Toast
        */
        private Toast showShortToast()
        {
            if (toast == null)
            {
                toast = new Toast(this);
            }
            View view = LayoutInflater.From(this).Inflate(
                    Resource.Layout.include_chat_voice_short, null);
            toast.View = view;
            toast.SetGravity(GravityFlags.Center, 0, 0);
            toast.Duration = ToastLength.Short;
            return toast;
        }
        /**
        * @Title: OnTouch
        * @param @param v
        * @param @param event
        * @return boolean
        */

        public bool OnTouch(View v, MotionEvent ev)
        {
            switch (ev.Action)
            {
                case MotionEventActions.Down:// 手指按下
                    // With no SD card, false is returned and no recording starts.
                    if (!CommonUtils.checkSdCard())
                    {
                        ShowToast("发送语音需要sdcard支持！");
                        return false;
                    }
                    try
                    {
                        v.Pressed = true;
                        layout_record.Visibility = ViewStates.Visible;
                        tv_voice_tips.SetText(GetString(Resource.String.voice_cancel_tips), TextView.BufferType.Normal);
                        recordManager.StartRecording(targetId);
                    }
                    catch
                    {
                    }
                    return true;
                case MotionEventActions.Move:// 如果手指移动
                    if (ev.GetY() < 0)
                    {
                        tv_voice_tips.SetText(GetString(Resource.String.voice_cancel_tips), TextView.BufferType.Normal);
                        tv_voice_tips.SetTextColor(Color.Red);
                    }
                    else
                    {
                        tv_voice_tips.SetText(GetString(Resource.String.voice_up_tips), TextView.BufferType.Normal);
                        tv_voice_tips.SetTextColor(Color.White);
                    }
                    return true;
                case MotionEventActions.Up:// 手指抬起
                    v.Pressed = false;
                    layout_record.Visibility = ViewStates.Invisible;
                    try
                    {
                        if (ev.GetY() < 0)
                        {// 放弃录音
                            recordManager.CancelRecording();
                            BmobLog.I("voice", "放弃发送语音");
                        }
                        else
                        {
                            int recordTime = recordManager.StopRecording();
                            // A length of 1 or less counts as too short. The file is not sent, and
                            // a short-voice toast is shown instead.
                            if (recordTime > 1)
                            {
                                // 发送语音文件
                                BmobLog.I("voice", "发送语音");
                                sendVoiceMessage(recordManager.GetRecordFilePath(targetId), recordTime);
                            }
                            else
                            {// 录音时间过短，则提示录音过短的提示
                                layout_record.Visibility = ViewStates.Gone;
                                showShortToast().Show();
                            }
                        }
                    }
                    catch
                    {
                    }
                    return true;
                default:
                    return false;
            }
        }
        /**初始化话筒动画
        * @Title:　initVoiceAnimRes
        * @return void
        */
        private void initVoiceAnimRes()
        {
            // The order sets the level mapping: volume 0 shows v2 and volume 4 shows v5's
            // neighbour v6, so index i shows frame v(i+2).
            drawable_Anims = new Drawable[] { Resources.GetDrawable(Resource.Drawable.v2), 
                Resources.GetDrawable(Resource.Drawable.v3),Resources.GetDrawable(Resource.Drawable.v4),
                Resources.GetDrawable(Resource.Drawable.v5),Resources.GetDrawable(Resource.Drawable.v6) };
        }
        /**
        * 设置标题
        * @Title: initTopBarForLeft
        * @param @param titleName
        * @return void
        */
        public void initTopBarForLeft(Java.Lang.String titleName)
        {
            // The left header button clears MainActivity.nowChat and closes the activity.
            mHeaderLayout = FindViewById<HeaderLayout>(Resource.Id.headerLayout);
            mHeaderLayout.init(HeaderLayout.HeaderStyle.TITLE_DOUBLE_IMAGEBUTTON);
            OLN aln = new OLN();
            aln.doSomething += (sender, e) =>
                {
                    MainActivity.nowChat = false;
                    this.Finish();
                };
            mHeaderLayout.setTitleAndLeftImageButton(titleName, Resource.Drawable.base_action_bar_back_bg_selector, aln);

        }
        /**
        * 初始化消息
        * @Title: initMsgData
        * @return List<BmobMsg>
        */
        private List<BmobMsg> initMsgData()
        {
            // QueryMessages is given the page number. The result is used as is if it is already a
            // List, and copied otherwise.
            var query = BmobDB.Create(this).QueryMessages(targetId, MsgPagerNum);
            var result = query as List<CN.Bmob.IM.Bean.BmobMsg> ?? new List<CN.Bmob.IM.Bean.BmobMsg>(query);
            return result;
        }

        /// <summary>
        /// The location entry is hidden, so in this layout only picture and camera are offered.
        /// </summary>
        private void initAddView()
        {
            tv_picture = FindViewById<TextView>(Resource.Id.tv_picture);
            tv_camera = FindViewById<TextView>(Resource.Id.tv_camera);
            tv_location = FindViewById<TextView>(Resource.Id.tv_location);
            tv_location.Visibility = ViewStates.Gone;
            tv_picture.SetOnClickListener(this);
            tv_location.SetOnClickListener(this);
            tv_camera.SetOnClickListener(this);
        }

        /**
        * 初始化表情布局
        * @Title: initEmoView
        * @return void
        */
        private void initEmoView()
        {
            // The emoticon list is filled on first use and then shared. It is split across exactly
            // two grid pages.
            pager_emo = FindViewById<ViewPager>(Resource.Id.pager_emo);
            if (FaceTextUtils.faceTexts.Count == 0)
            {
                FaceTextUtils.doInit();
            }
            emos = FaceTextUtils.faceTexts;
            List<View> views = new List<View>();
            for (int i = 0; i < 2; i++)
            {
                views.Add(getGridView(i));
            }
            pager_emo.Adapter = new EmoViewPagerAdapter(views);
            pager_emo.Adapter.NotifyDataSetChanged();
        }

        /**
         * 底部布局初始化
         * @Title: initBottomView
         * @return void
         */
        private void initBottomView()
        {
            btn_chat_add = FindViewById<Button>(Resource.Id.btn_chat_add);
            btn_chat_emo = FindViewById<Button>(Resource.Id.btn_chat_emo);
            btn_chat_add.SetOnClickListener(this);
            btn_chat_emo.SetOnClickListener(this);
            btn_chat_keyboard = FindViewById<Button>(Resource.Id.btn_chat_keyboard);
            btn_chat_voice = FindViewById<Button>(Resource.Id.btn_chat_voice);
            btn_chat_voice.Visibility = ViewStates.Gone;
            btn_chat_emo.Visibility = ViewStates.Gone;
            btn_chat_voice.SetOnClickListener(this);
            btn_chat_keyboard.SetOnClickListener(this);
            btn_chat_send = FindViewById<Button>(Resource.Id.btn_chat_send);
            btn_chat_send.SetOnClickListener(this);
            layout_more = FindViewById<LinearLayout>(Resource.Id.layout_more);
            layout_emo = FindViewById<LinearLayout>(Resource.Id.layout_emo);
            layout_add = FindViewById<LinearLayout>(Resource.Id.layout_add);
            initAddView();
            initEmoView();
            btn_speak = FindViewById<Button>(Resource.Id.btn_speak);
            edit_user_comment = FindViewById<EmoticonsEditText>(Resource.Id.edit_user_comment);
            edit_user_comment.TextChanged += (sender, e) =>
                {
                    // Typing shows the send button and hides the keyboard and voice buttons.
                    // Clearing the text hides the send button again unless the voice button is
                    // showing.
                    if (e.Text.Count() > 0)
                    {
                        btn_chat_send.Visibility = ViewStates.Visible;
                        btn_chat_keyboard.Visibility = ViewStates.Gone;
                        btn_chat_voice.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        if (btn_chat_voice.Visibility != ViewStates.Visible)
                        {
                            btn_chat_voice.Visibility = ViewStates.Gone;
                            btn_chat_send.Visibility = ViewStates.Gone;
                            btn_chat_keyboard.Visibility = ViewStates.Gone;
                        }

                    }
                };
        }
                /// <summary>
                /// Page 0 holds the first 21 emoticons and page 1 the rest, so at least 21 must
                /// exist. Example: with 30, page 0 gets indexes 0–20 and page 1 gets 21–29, nine
                /// items.
                /// </summary>
                private View getGridView(int i)
        {
            View view = View.Inflate(this, Resource.Layout.include_emoji_gridview, null);
            GridView gridview = view.FindViewById<GridView>(Resource.Id.gridview);
            FaceText[] list = new FaceText[1];
            if (i == 0)
            {
                list = new FaceText[21];
                for (int j = 0; j < 21; j++)
                {
                    list[j] = emos[j];
                }
            }
            else if (i == 1)
            {
                list = new FaceText[emos.Size() - 21];
                for (int j = 21; j < emos.Size(); j++)
                {
                    list[j - 21] = emos[j];
                }
            }
            EmoteAdapter gridAdapter = new EmoteAdapter(this, list);
            gridAdapter.NotifyDataSetChanged();
            gridview.Adapter = gridAdapter;
            // Inserts the tapped emoticon's text at the cursor. Example: "hello" with the cursor
            // at 2 and a 3-character key becomes "he" + key + "llo", and the cursor moves to 5.
            // Errors during insertion are swallowed.
            gridview.ItemClick += (sender, e) =>
                {
                    FaceText name = (FaceText)gridAdapter.GetItem(e.Position);
                    string key = name.Text.ToString();
                    try
                    {
                        if (edit_user_comment != null && !TextUtils.IsEmpty(key))
                        {
                            int start = edit_user_comment.SelectionStart;
                            // The emoticon text is inserted at the cursor and the whole text is
                            // set again. The cursor is then put back just after the emoticon.
                            string content2 = edit_user_comment.Text.Insert(start, key);
                            edit_user_comment.SetText2(new Java.Lang.String(content2), TextView.BufferType.Normal);
                            edit_user_comment.SetSelection(start + key.Length);
                        }
                    }
                    catch
                    {
                    }
                };
            return view;
        }
        /**
        * 打开地图获取地图位置
        * @Title: selectLocationFromMap
        * @return void
        */
        private void selectLocationFromMap()
        {
        }

        /// <summary>
        /// Creates the picture folder if needed and names the file by the current time in
        /// milliseconds. The camera writes to that file, and request code 1 tells OnActivityResult
        /// to send it.
        /// </summary>
        public void selectImageFromCamera()
        {
            Intent intent = new Intent("android.media.action.IMAGE_CAPTURE");
            Java.IO.File dirFile = new Java.IO.File(BmobConstants.BmobPicturePath);
            if (!dirFile.Exists())
            {
                dirFile.Mkdirs();
            }
            Java.IO.File file = new Java.IO.File(dirFile, Java.Lang.JavaSystem.CurrentTimeMillis().ToString() + ".jpg");
            localCameraPath = file.Path;
            Android.Net.Uri uri = Android.Net.Uri.FromFile(file);
            intent.PutExtra(MediaStore.ExtraOutput, uri);
            StartActivityForResult(intent, 1);
        }
        public void selectImageFromLocal()
        {
            Intent intent;
            // Below API 19 a generic image chooser is used; from 19 on, the image is picked from
            // external media storage. Both return under request code 2.
            if ((int)Build.VERSION.SdkInt < 19)
            {
                intent = new Intent(Intent.ActionGetContent);
                intent.SetType("image/*");
            }
            else
            {
                intent = new Intent(Intent.ActionPick, MediaStore.Images.Media.ExternalContentUri);
            }
            StartActivityForResult(intent, 2);
        }
        /// <summary>
        /// Results other than Ok are ignored. Request code 1 sends the saved camera path. Code 2
        /// turns the returned content URI into a file path. Code 3 reads coordinates and an address
        /// from the extras.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultCode == Result.Ok)
            {
                switch (requestCode)
                {
                    case 1:// 发送照片
                        ShowLog("本地图片的地址：" + localCameraPath);
                        sendImageMessage(localCameraPath);
                        break;
                    case 2:// 发送本地图片                      
                        if (data != null)
                        {
                            Android.Net.Uri selectedImage = data.Data;
                            if (selectedImage != null)
                            {
                                // The path is read from the "_data" column of the first row. A
                                // null or literal "null" value shows a toast and stops before
                                // anything is sent.
                                var cursor = ContentResolver.Query(selectedImage, null, null, null, null);
                                cursor.MoveToFirst();
                                int columnIndex = cursor.GetColumnIndex("_data");
                                string picturePath = cursor.GetString(columnIndex);

                                cursor.Close();
                                if (picturePath == null || picturePath.Equals("null"))
                                {
                                    ShowToast("找不到您想要的图片");
                                    return;
                                }
                                sendImageMessage(picturePath);
                            }
                        }
                        break;
                    case 3:
                        // Coordinates default to 0 when missing. Only a non-empty address sends a
                        // location message.
                        double latitude = data.GetDoubleExtra("x", 0);
                        double longtitude = data.GetDoubleExtra("y", 0);
                        string address = data.GetStringExtra("address");
                        if (address != null && !address.Equals(""))
                        {
                            sendLocationMessage(address, latitude, longtitude);
                        }
                        else
                        {
                            ShowToast("无法获取到您的位置信息!");
                        }
                        break;
                }
            }
        }
        /**
        * 发送位置消息
        * @Title: sendLocationMessage
        * @param @param address
        * @param @param latitude
        * @param @param longtitude
        * @return void
        */
        private void sendLocationMessage(string address, double latitude, double longtitude)
        {
            if (layout_more.Visibility == ViewStates.Visible)
            {//更多布局向左滑动时
                layout_more.Visibility = ViewStates.Gone;
                layout_add.Visibility = ViewStates.Gone;
                layout_emo.Visibility = ViewStates.Gone;
            }
            BmobMsg msg = BmobMsg.CreateLocationSendMsg(this, targetId, address, latitude, longtitude);
            msg.Extra = MainActivity.userId;//发送者外键
            manager.SendTextMessage(targetUser, msg);
            refreshMessage(msg);
        }

        /**
        * 发送图片消息
        * @Title: sendImageMessage
        * @param @param local
        * @return void
        */
        private void sendImageMessage(string local)
        {
            if (layout_more.Visibility == ViewStates.Visible)
            {//更多布局向左滑动时
                layout_more.Visibility = ViewStates.Gone;
                layout_add.Visibility = ViewStates.Gone;
                layout_emo.Visibility = ViewStates.Gone;
            }
            UploadListener uploadListener = new UploadListener();
            uploadListener.doOnStart += (sender, e) =>
                {
                    ShowLog("开始上传onStart：" + e.msg.Content + ",状态：" + e.msg.Status);
                    refreshMessage(e.msg);
                };
            uploadListener.doOnSuccess += (sender, e) =>
            {
                mAdapter.NotifyDataSetChanged();
            };
            uploadListener.doOnFailure += (sender, e) =>
            {
                mAdapter.NotifyDataSetChanged();
            };
            manager.SendImageMessage(targetUser, local, MainActivity.userId, uploadListener);
        }

        /**
        * @Title: showEditState
        * @param @param isEmo 显示底部操作栏
        * @return void
        */
        private void showEditState(bool isEmo)
        {
            edit_user_comment.Visibility = ViewStates.Visible;
            btn_chat_keyboard.Visibility = ViewStates.Gone;
            btn_chat_voice.Visibility = ViewStates.Gone;
            btn_speak.Visibility = ViewStates.Gone;
            edit_user_comment.RequestFocus();
            if (isEmo)
            {
                layout_more.Visibility = ViewStates.Visible;
                layout_more.Visibility = ViewStates.Visible;
                layout_emo.Visibility = ViewStates.Visible;
                layout_add.Visibility = ViewStates.Gone;
                hideSoftInputView();
            }
            else
            {
                layout_more.Visibility = ViewStates.Gone;
                showSoftInputView();
            }
        }


        public void showSoftInputView()
        {
            // The keyboard is requested only when the window's soft input mode is StateHidden and
            // some view has focus; otherwise nothing happens.
            if (Window.Attributes.SoftInputMode == SoftInput.StateHidden
                && CurrentFocus != null)
            {
                InputMethodManager im = (InputMethodManager)GetSystemService(Context.InputMethodService);
                im.ShowSoftInput(edit_user_comment, 0);

            }

        }

        /// <summary>
        /// initOrRefresh runs before mNewNum is zeroed, so messages that arrived while paused are
        /// appended first. Joining ehList starts delivery to OnMessage. Notifications and the
        /// target's unread count are then cleared, since the chat is on screen.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            MainActivity.nowChat = true;
            Android.Util.Log.Debug("推送接口增加", "推送接口增加");
            initOrRefresh();
            MyMessageReceiver.ehList.Add(this);
            // 有可能锁屏期间，在聊天窗口接收到消息，这时需要取消提示音和通知栏
            BmobNotifyManager.GetInstance(this).CancelNotify();
            BmobDB.Create(this).ResetUnread(targetId);
            // 清空未读消息数
            MyMessageReceiver.mNewNum = 0;
        }
        /// <summary>
        /// Leaving ehList stops delivery to OnMessage while paused. Any recording in progress is
        /// cancelled, and any voice that is playing is stopped.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            MainActivity.nowChat = false;
            Android.Util.Log.Debug("推送接口增加", "推送接口减少");
            MyMessageReceiver.ehList.Remove(this);
            // 停止录音
            if (recordManager.IsRecording)
            {
                recordManager.CancelRecording();
                layout_record.Visibility = ViewStates.Gone;
            }
            // 停止播放录音
            if (NewRecordPlayClickListener.isPlaying && NewRecordPlayClickListener.currentPlayListener != null)
            {
                NewRecordPlayClickListener.currentPlayListener.stopPlayRecord();
            }
        }
        /// <summary>
        /// The message does not touch the views here. It is wrapped as a NEW_MESSAGE with the
        /// BmobMsg in Obj and sent to the handler, which runs it on the handler's thread.
        /// </summary>
        public void OnMessage(BmobMsg message)
        {
            
            Android.Util.Log.Debug("推送", "OnMessage");
            var msg = handler.ObtainMessage(NEW_MESSAGE);
            msg.Obj = message;
            handler.SendMessage(msg);
        }



        /// <summary>
        /// Back with the extra panel open only closes the panel and returns false. Every other path
        /// clears nowChat and falls through to the default handling.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                if (layout_more.Visibility == ViewStates.Visible)
                {// 点击返回键更多布局向左滑动消失
                    layout_more.Visibility = ViewStates.Gone;
                    return false;
                }
                else
                {
                    MainActivity.nowChat = false;
                    return base.OnKeyDown(keyCode, e);
                }
            }
            else
            {
                MainActivity.nowChat = false;
                return base.OnKeyDown(keyCode, e);
            }
        }
        /// <summary>
        /// Unregistering can throw if the receiver is not registered; that exception is caught and
        /// ignored.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            hideSoftInputView();
            try
            {
                UnregisterReceiver(receiver);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Raises doSomething for every touch and returns false, so the touched view still handles
        /// the event. A handler must be attached, as doSomething is called without a null check.
        /// </summary>
        public class OnTouchListener : Java.Lang.Object
        , View.IOnTouchListener
        {

            public event EventHandler doSomething;

            public bool OnTouch(View arg0, MotionEvent arg1)
            {
                doSomething(this, EventArgs.Empty);
                return false;
            }
        }
    
    /**
    * 重发按钮点击事件
    */
        public class NNonInternalClickListener : Java.Lang.Object, BaseListAdapter.IOnInternalClickListener
        {

            /// <summary>
            /// Reaches the screen through the static ChatActivity.c, so it acts on the most
            /// recently created activity.
            /// </summary>
            public void OnClickListener(View parentV, View v, 
                Integer position, Java.Lang.Object values)
            {
                ChatActivity.c.showResendDialog(parentV, v, values);
            }
        }

        public class XOnClickListener : Java.Lang.Object, IDialogInterfaceOnClickListener
        {
            public event EventHandler doSomething;
            /// <summary>
            /// The confirm action runs first, then the dialog is dismissed.
            /// </summary>
            public void OnClick(IDialogInterface dialog, int which)
            {
                doSomething(this, EventArgs.Empty);
                dialog.Dismiss();
            }
        }
        /// <summary>
        /// Maps IPushListener's success and failure to C# events. Both events are raised without
        /// null checks, so each needs a handler before use.
        /// </summary>
        public class PushListener : Java.Lang.Object, IPushListener
        {
            public event EventHandler doOnSuccess;
            public event EventHandler doOnFailure;
            public void OnFailure(int p0, string p1)
            {
                doOnFailure(this, EventArgs.Empty);
            }

            public void OnSuccess()
            {
                doOnSuccess(this, EventArgs.Empty);
            }
        }
        

        /// <summary>
        /// Carries the BmobMsg that the upload's start callback passes on.
        /// </summary>
        public class MyEventArgs : EventArgs
        {
            public MyEventArgs(BmobMsg _msg) { msg = _msg; }
            public BmobMsg msg { get; set; }
        }
        public delegate void MyEventHandler(object sender, MyEventArgs e);

        /// <summary>
        /// Maps IUploadListener callbacks to C# events. doOnStart is optional, but doOnSuccess and
        /// doOnFailure are raised without null checks and must have handlers.
        /// </summary>
        public class UploadListener : Java.Lang.Object, IUploadListener
        {


            public event EventHandler doOnSuccess;
            public event EventHandler doOnFailure;
            public event MyEventHandler doOnStart;
            public void OnStart(BmobMsg p0)
            {
                MyEventArgs myArgs = new MyEventArgs(p0);
                // doOnStart carries the message the library created for the upload. A resend
                // attaches no start handler.
                doOnStart?.Invoke(this, myArgs);
            }

            public void OnFailure(int p0, string p1)
            {
                doOnFailure(this, EventArgs.Empty);
            }

            public void OnSuccess()
            {
                doOnSuccess(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Maps the header's left-button click to a C# event. A handler must be attached first.
        /// </summary>
        public class OLN : Java.Lang.Object, HeaderLayout.onLeftImageButtonClickListener
        {
            public event EventHandler doSomething;
            public void onClick()
            {
                doSomething(this, EventArgs.Empty);
            }
        }
    }

}
