/*
 * OnClickListener passes the row views and values, but not the position, to showResendDialog.
 * showResendDialog builds a DialogTips on ChatActivity.c asking whether to resend the message.
 */
using System;
using Android.Content;
using Android.Views;
using Com.Bmob.IM.Demo.Adapter.Base;
using Java.Lang;

namespace braritix
{
    public class NonInternalClickListener :Java.Lang.Object,BaseListAdapter.IOnInternalClickListener
    {
        public void OnClickListener(View parentV, View v, Integer position, Java.Lang.Object values)
        {
            showResendDialog(parentV, v, values);
        }
        public void showResendDialog(View parentV, View v, Java.Lang.Object values)
        {

          DialogTips dialog = new DialogTips(ChatActivity.c,
                "确定重发该消息", "确定", "取消", "提示", true);
        }
    }
}
