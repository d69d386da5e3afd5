/*
 * Builds simple tip dialogs on top of DialogBase. The constructors set the message, title, button
 * labels and cancel behaviour. onBuilding, run from DialogBase.OnCreate, fixes the width at 300 dp
 * and applies the negative-button and title flags. The two button hooks forward clicks to the
 * success and cancel listeners stored in the base class.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace braritix
{
    /**
      * 自定义通用对话框
      */
    public class DialogTips : DialogBase
    {
        /// <summary>
        /// These flags are separate from DialogBase's private hasTitle and are read only in
        /// onBuilding.
        /// </summary>
        bool hasNegative = false;
        bool hasTitle = false;

        public DialogTips(Context context, string title, string message, string buttonText, bool hasNegative, bool hasTitle)
            : base(context)
        {
            setMessage(message);
            setNamePositiveButton(buttonText);
            this.hasNegative = hasNegative;
            this.hasTitle = hasTitle;
            setTitle(title);
        }
        /**
         * 简易提示对话框
         * @param context
         * @param message
         */
        public DialogTips(Context context, string message, string buttonText)
            : base(context)
        {
            setMessage(message);
            setNamePositiveButton(buttonText);
            // This form always has a title, has no negative button, and cannot be cancelled by
            // touch or the back key.
            hasNegative = false;
            hasTitle = true;
            setTitle("提示");
            this.setCancel(false);
        }

        /**
         * 简易提示对话框
         * @param context
         * @param message
         */
        public DialogTips(Context context, string message, string buttonText, string negetiveText, string title, 
                bool isCancel)
            : base(context)
        {
            setMessage(message);
            setNamePositiveButton(buttonText);
            // hasNegative stays false, so onBuilding keeps the negetiveText label instead of
            // replacing it.
            hasNegative = false;
            setNameNegativeButton(negetiveText);
            hasTitle = true;
            setTitle(title);
            this.setCancel(isCancel);
        }

        protected override void onBuilding()
        {
            //这里的宽度会覆盖之前的。
            setWidth(dip2px(mainContext, 300));
            // When hasNegative is true, any negative label is replaced by the default one. A true
            // hasTitle changes nothing, because the base class already shows the title by default.
            if (hasNegative)
            {
                setNameNegativeButton("取消");
            }
            if (!hasTitle)
            {
                setHasTitle(false);
            }
        }
        /**
         * 根据手机的分辨率从 dip 的单位 转成为 px(像素)
         */
        public int dip2px(Context context, float dipValue)
        {
            float scale = context.Resources.DisplayMetrics.Density;
            // Adding 0.5 before the cast rounds to the nearest pixel: 300 dp at density 1.5 gives
            // 450.5, cast to 450; at density 2.0 it gives 600.
            return (int)(dipValue * scale + 0.5f);
        }
        /**
         * 隐藏取消时触发
         */
        protected override void onDismiss()
        {
        }

        protected override void OnClickNegativeButton()
        {
            if (onCancelListener != null)
            {
                // The which argument is 0 for the negative button and 1 for the positive one.
                onCancelListener.OnClick(this, 0);
            }
        }

        protected override bool OnClickPositiveButton()
        {
            if (onSuccessListener != null)
            {
                onSuccessListener.OnClick(this, 1);
            }
            // Always returns true, so every positive click dismisses the dialog.
            return true;
        }
    }
}
