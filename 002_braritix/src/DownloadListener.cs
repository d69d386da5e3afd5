/*
 * Drives the voice bubble of a chat row. DownloadListener switches the row's progress bar, length
 * label and voice icon while a voice file downloads. NewRecordPlayClickListener plays the file
 * when the icon is tapped. Playback state lives in static fields shared by every listener, so only
 * one recording is tracked as playing at a time, and a tap first stops whatever is playing. Own
 * messages play from a local path taken from the message content; received ones play from a
 * per-user voice directory built by getDownLoadFilePath. An animation on the icon starts and stops
 * together with the player.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using CN.Bmob.IM.Bean;
using Koush;
using Android.Graphics.Drawables;
using Android.Media;
using Java.IO;
using CN.Bmob.IM.Inteface;
using CN.Bmob.IM;
using CN.Bmob.IM.Config;
using CN.Bmob.IM.Util;


namespace braritix
{
    /// <summary>
    /// Callbacks for one voice download; the caller sets all four public fields before the download
    /// starts. Each handler swallows exceptions, so a null field only skips the rest of that
    /// handler.
    /// </summary>
    public class DownloadListener : Java.Lang.Object,IDownloadListener
    {
        public ProgressBar progress_load;
        public TextView tv_voice_length;
        public ImageView iv_voice;
        public string length;
        /// <summary>
        /// While downloading, only the spinner shows. The icon keeps its space because it is
        /// Invisible, while the length label collapses because it is Gone.
        /// </summary>
        public void OnStart()
        {
            try
            {
                progress_load.Visibility = ViewStates.Visible;
                tv_voice_length.Visibility = ViewStates.Gone;
                iv_voice.Visibility = ViewStates.Invisible;
            }
            catch { }

        }

        public void OnSuccess()
        {
            try
            {
                progress_load.Visibility = ViewStates.Gone;
                tv_voice_length.Visibility = ViewStates.Visible;
                // The length is shown followed by two apostrophes, so "5" appears as 5''.
                tv_voice_length.SetText(length + "''", TextView.BufferType.Normal);
                iv_voice.Visibility = ViewStates.Visible;
            }
            catch { }

        }

        /// <summary>
        /// On error both the spinner and the length label disappear and the icon stays hidden,
        /// leaving an empty bubble.
        /// </summary>
        public void OnError(String error)
        {
            try
            {
                progress_load.Visibility = ViewStates.Gone;
                tv_voice_length.Visibility = ViewStates.Gone;
                iv_voice.Visibility = ViewStates.Invisible;
            }
            catch { }
        }

    }

    /**
     * @ClassName: NewRecordPlayClickListener
     * @Description: 语音播放
     */
    public class NewRecordPlayClickListener : Java.Lang.Object,Android.Views.View.IOnClickListener
    {

        /// <summary>
        /// Shared by all instances; true from a successful start until stopPlayRecord runs.
        /// </summary>
        public static Boolean isPlaying = false;
        String currentObjectId = "";
        BmobMsg message;
        ImageView iv_voice;
        AnimationDrawable anim = null;
        Context context;
        MediaPlayer mediaPlayer = null;
        /// <summary>
        /// The listener whose player started last, or the last one built while idle; OnClick stops
        /// playback through it.
        /// </summary>
        public static NewRecordPlayClickListener currentPlayListener = null;
        /// <summary>
        /// The message started last, or null after a second tap on that message turned playback
        /// off.
        /// </summary>
        private static BmobMsg currentMsg = null;
        private BmobUserManager userManager;

        public NewRecordPlayClickListener(Context context, BmobMsg msg, ImageView voice)
        {
            iv_voice = voice;
            message = msg;
            this.context = context;
            // While nothing plays, each construction, including each row bind, makes this the
            // current message and listener.
            if (!isPlaying)
            {
                NewRecordPlayClickListener.currentMsg = msg;
                currentPlayListener = this;
            }
            // Voice rows whose BelongId equals this id are the current user's own messages.
            currentObjectId = BmobUserManager.GetInstance(context).CurrentUserObjectId;
            userManager = BmobUserManager.GetInstance(context);
        }

        /**
         * @Description: 播放录音
         */
        public void startPlayRecord(string filePath, Boolean isUseSpeaker)
        {
            // Returns quietly when the file is missing, leaving isPlaying unchanged.
            File file = new File(filePath);
            if (!file.Exists())
            {
                return;
            }
            AudioManager audioManager = (AudioManager)this.context.GetSystemService(Context.AudioService);
            mediaPlayer = new MediaPlayer();
            // Speaker mode uses the normal audio mode and the ring stream. Otherwise the in-call
            // mode and the voice-call stream route sound to the earpiece. OnClick always passes
            // true.
            if (isUseSpeaker)
            {
                audioManager.Mode = Android.Media.Mode.Normal;
                audioManager.SpeakerphoneOn = true;
                mediaPlayer.SetAudioStreamType(Android.Media.Stream.Ring);
            }
            else
            {
                audioManager.SpeakerphoneOn = false;
                audioManager.Mode = Android.Media.Mode.InCall;
                mediaPlayer.SetAudioStreamType(Android.Media.Stream.VoiceCall);
            }
            // Opening the file is tried up to three times. Each failure resets the player and
            // retries; the third failure releases and clears the player and returns without
            // playing.
            int attempts = 0;
            while (true)
            {
                try
                {
                    mediaPlayer.Reset();
                    FileInputStream fis = new FileInputStream(new File(filePath));
                    mediaPlayer.SetDataSource(fis.FD);
                    mediaPlayer.Prepare();
                    break;
                }
                catch
                {
                    if (++attempts >= 3)
                    {
                        mediaPlayer.Release();
                        mediaPlayer = null;
                        return;
                    }
                }
            }
            // Shared state is set only after Prepare succeeded, so a failed start never marks a
            // recording as playing.
            isPlaying = true;
            currentMsg = message;
            mediaPlayer.Start();
            startRecordAnimation();
            // When the file ends, the completion handler runs stopPlayRecord, which resets the
            // icon and clears isPlaying.
            mediaPlayer.Completion += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                stopPlayRecord();
            });
            currentPlayListener = this;
        }

        /**
         * @Description: 停止播放录音
         */
        public void stopPlayRecord()
        {
            // Resets the icon first, then stops and releases the player if one was created, and
            // clears the shared playing flag.
            stopRecordAnimation();
            if (mediaPlayer != null)
            {
                mediaPlayer.Stop();
                mediaPlayer.Release();
            }
            isPlaying = false;
        }

        /**
         * @Description: 开始录音动画
         */
        private void startRecordAnimation()
        {
            // Own messages use the right-hand animation, others the left-hand one. The resource
            // must be an animation list, because Drawable is cast to AnimationDrawable.
            if (message.BelongId.Equals(currentObjectId))
            {// 发送页面的播放界面
                iv_voice.SetImageResource(Resource.Animation.anim_chat_voice_right);
            }
            else
            {
                iv_voice.SetImageResource(Resource.Animation.anim_chat_voice_left);
            }
            anim = (AnimationDrawable)iv_voice.Drawable;
            anim.Start();
        }

        /**
         * @Description: 结束动画
         */
        private void stopRecordAnimation()
        {
            if (message.BelongId.Equals(currentObjectId))
            {// 发送页面的播放界面
                iv_voice.SetImageResource(Resource.Drawable.icon_voice_right3);
            }
            else
            {
                iv_voice.SetImageResource(Resource.Drawable.icon_voice_left3);
            }
            // anim is null if this listener never started an animation.
            if (anim != null)
            {
                anim.Stop();
            }
        }

        public void OnClick(View arg0)
        {
            // 点击播放录音
            if (isPlaying)
            {
                // Stops playback through the listener that started it, which may belong to another
                // row. Hash codes decide whether the tapped message is the one playing; if it is,
                // the tap only stops it.
                currentPlayListener.stopPlayRecord();
                if (currentMsg != null && currentMsg.GetHashCode() == message.GetHashCode())
                {
                    currentMsg = null;
                    return;
                }
            }
            Android.Util.Log.Debug("voice", "点击事件");
            string file;
            if (message.BelongId.Equals(currentObjectId))
            {// 传的是本地路径
                // For own voice messages, the first '&' part of the content is the local path:
                // content "/a/b.amr&x&5" plays /a/b.amr.
                file = message.Content.Split('&')[0];
                startPlayRecord(file, true);
            }
            else
            {

                 file = getDownLoadFilePath(message);
                Android.Util.Log.Debug("voice", "收到的语音存储的地址:" + file);
                startPlayRecord(file, true);
            }
        }
        /**
        * @param msg
        * @return string
        * @Title: getDownLoadFilePath
        * @Description: 获取文件下载后在本地保存的路径
        */
        public string getDownLoadFilePath(BmobMsg msg)
        {
            // The path is BmobVoiceDir/MD5 of the current user id/BelongId/MsgTime.amr.
            // Directories and an empty file are created when absent, and creation errors are
            // swallowed. With MsgTime 123 the file is …/123.amr.
            String currentUserId = BmobUtils.String2MD5(userManager
                    .CurrentUserObjectId);
            File file1 = new File(BmobConfig.BmobVoiceDir + File.Separator + currentUserId
                    + File.Separator + msg.BelongId);
            if (!file1.Exists())
            {
                file1.Mkdirs();
            }
            File voice = new File(file1.AbsolutePath + File.Separator
                    + msg.MsgTime + ".amr");
            try
            {
                if (!voice.Exists())
                    voice.CreateNewFile();
            }
            catch { }
            return voice.AbsolutePath;
        }
    }
}
