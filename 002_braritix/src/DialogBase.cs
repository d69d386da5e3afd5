/*
 * Builds a base for themed custom dialogs. A subclass supplies the title, message, custom view,
 * button labels and size through the protected setters, usually inside its onBuilding hook.
 * OnCreate then inflates the shared layout and applies those settings to the views and the window.
 * Button clicks reach the abstract OnClickPositiveButton and OnClickNegativeButton hooks through
 * small listener classes that turn Java callbacks into C# events. On dismissal, onDismiss runs,
 * the held references are dropped, and the call is passed on to any listener stored through this
 * class's SetOnDismissListener. Settings are read only in OnCreate, so they must be made before
 * the dialog is first shown.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace braritix
{
    /// <summary>
    /// Subclasses must implement all four hooks. onBuilding and onDismiss frame the dialog's life,
    /// and the two click hooks decide what each button does.
    /// </summary>
    public abstract class DialogBase : Dialog
    {
        /// <summary>
        /// Stored for subclasses. DialogTips calls it from its positive hook with a which value of
        /// 1.
        /// </summary>
        protected IDialogInterfaceOnClickListener onSuccessListener;
        /// <summary>
        /// Context given to the constructor. It is set to null when the dialog is dismissed, so
        /// subclasses must not rely on it after dismissal.
        /// </summary>
        protected Context mainContext;
        /// <summary>
        /// Stored for subclasses. DialogTips calls it from its negative hook with a which value of
        /// 0.
        /// </summary>
        protected IDialogInterfaceOnClickListener onCancelListener;
        /// <summary>
        /// The caller's dismiss listener, kept in a field rather than registered with the platform.
        /// The cleanup listener calls it once after dismissal and then clears it.
        /// </summary>
        protected IDialogInterfaceOnDismissListener onDismissListener;

        /// <summary>
        /// Optional custom content. When it is non-null at OnCreate, it fills the myView frame in
        /// place of the standard content area. It is cleared on dismiss.
        /// </summary>
        protected View view;

        /// <summary>
        /// Looked up from the layout in OnCreate and set to null on dismiss, so both are only valid
        /// while the dialog is up.
        /// </summary>
        protected Button positiveButton;
        protected Button negativeButton;

        //是否全屏
        bool isFullScreen = false;

        //屏幕的高和宽
        private int width;
        /// <summary>
        /// Window size in pixels. Only values above zero are written to the window, so the default
        /// of 0 keeps the theme's size.
        /// </summary>
        private int height;
        private int x;
        private int y;

        /// <summary>
        /// True by default, so the title area shows unless a caller or onBuilding turns it off.
        /// </summary>
        private bool hasTitle = true;
        private int iconTitle;
        private string message;
        private string title;

        /// <summary>
        /// A null or empty label hides the matching button in OnCreate.
        /// </summary>
        private string namePositiveButton;
        private string nameNegativeButton;

        /// <summary>
        /// Defaults to true. OnCreate uses it for both touch-outside and back-key cancelling.
        /// </summary>
        Boolean _isCancel = true;
        /// <summary>
        /// Same value as the platform's MatchParent layout constant; used when the custom view is
        /// added so it fills its frame.
        /// </summary>
        int MATCH_PARENT = -1;

        /// <summary>
        /// Called in OnCreate right after the layout is set and before any setting is read. This
        /// makes it the place for a subclass to change the size, title flag or button labels, and
        /// anything set here wins over earlier setter calls.
        /// </summary>
        protected abstract void onBuilding();

        /// <summary>
        /// Return true to dismiss the dialog after the click, or false to keep it open.
        /// </summary>
        protected abstract bool OnClickPositiveButton();

        /// <summary>
        /// Runs before the dialog is dismissed. The dismissal happens whatever this does.
        /// </summary>
        protected abstract void OnClickNegativeButton();

        /// <summary>
        /// Runs first in the dismiss cleanup, while view, the buttons and mainContext are still
        /// set.
        /// </summary>
        protected abstract void onDismiss();

        public Boolean isCancel() {
            return _isCancel;
        }

        /// <summary>
        /// Takes effect only when called before the dialog is first shown, since OnCreate reads the
        /// flag once.
        /// </summary>
        public void setCancel(Boolean isCancel) {
            this._isCancel = isCancel;
        }

        /// <summary>
        /// Every subclass gets the CustomDialog theme style through this constructor.
        /// </summary>
        public DialogBase(Context context) : base(context, Resource.Style.CustomDialog) {//加入主题样式表
            this.mainContext = context;
        }
        /// <summary>
        /// Bridges the Java dismiss callback to a C# event. With no handler attached, a dismiss
        /// does nothing here.
        /// </summary>
        public class OnDismissListener : Java.Lang.Object , IDialogInterfaceOnDismissListener
        {
            public void OnDismiss(IDialogInterface dialog){
                if (doSomething != null) {
                    doSomething (this, EventArgs.Empty);
                }
            }
            public event EventHandler doSomething;
        }
        /// <summary>
        /// Bridges the Java view click callback to a C# event, so handlers can be attached as
        /// lambdas.
        /// </summary>
        public class OnClickListener :Java.Lang.Object , View.IOnClickListener
        {
            public void OnClick(View v){
                if (doSomething != null) {
                    doSomething (this, EventArgs.Empty);
                }
            }
            public event EventHandler doSomething;
        }
        public class OnFocusChangeListener : Java.Lang.Object , View.IOnFocusChangeListener
        {
            public void OnFocusChange(View v, bool hasFocus)
            {
                // Acts only when focus is gained and the view is an EditText or a subclass of it.
                // Other views and focus loss are ignored.
                if (hasFocus && typeof(EditText).IsAssignableFrom(v.GetType()))
                {
                    //让EditText全选  
                    ((EditText) v).SetSelection(0, ((EditText) v).Text.Length);
                }
            }
        }

        /**
         * 创建事件
         */
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // 加载自定义布局文件
            SetContentView(Resource.Layout.uniform_dialog);
            //绘制周围控件
            onBuilding();

            // titleSpace is shown or hidden together with the title layout, so no extra gap
            // remains when the title is off.
            LinearLayout titleLayout = FindViewById<LinearLayout>(Resource.Id.titleLayout);
            //是否显示标题
            View titleSpace = FindViewById<View>(Resource.Id.titleSpace);
            if (hasTitle)
            {
                //显示标题
                titleLayout.Visibility = ViewStates.Visible;
                titleSpace.Visibility = ViewStates.Visible;
            }
            else
            {
                //隐藏标题
                titleLayout.Visibility = ViewStates.Gone;
                titleSpace.Visibility = ViewStates.Gone;
            }

            //标题
            TextView titleViw = FindViewById<TextView>(Resource.Id.titleView);
            titleViw.SetText(getTitle(), TextView.BufferType.Normal);
            //正文
            TextView messageViw = FindViewById<TextView>(Resource.Id.messageView);
            messageViw.SetText(getMessage(), TextView.BufferType.Normal);

            // Only one of the two content areas ever shows. With a custom view, the dialog_content
            // area is hidden; without one, the dialog_mymessage container is hidden instead.
            if (view != null)
            {
                //自定义内容完善
                FrameLayout myView = FindViewById<FrameLayout>(Resource.Id.myView);
                myView.AddView(view, new ViewGroup.LayoutParams(MATCH_PARENT, MATCH_PARENT));
                FindViewById(Resource.Id.dialog_content).Visibility = ViewStates.Gone;
            }
            else
            {
                FindViewById(Resource.Id.dialog_mymessage).Visibility = ViewStates.Gone;
            }

            positiveButton = FindViewById<Button>(Resource.Id.buttonPositive);
            negativeButton = FindViewById<Button>(Resource.Id.buttonNegative);

            // The positive button shows and gets its click handler only with a non-empty label.
            // Without one, the button is hidden and the buttonSpace and percilBwetweenButton views
            // are made visible.
            if ((namePositiveButton != null) && (namePositiveButton.Length > 0))
            {
                //设置确定按钮的事件
                positiveButton.SetText(namePositiveButton, TextView.BufferType.Normal);
                positiveButton.SetOnClickListener(GetPositiveButtonOnClickListener());
            }
            else
            {
                positiveButton.Visibility = ViewStates.Gone;
                FindViewById(Resource.Id.buttonSpace).Visibility = ViewStates.Visible;
                FindViewById(Resource.Id.percilBwetweenButton).Visibility = ViewStates.Visible;
            }

            // Without a label the negative button is simply hidden; unlike the positive case, no
            // spacer views change.
            if ((nameNegativeButton != null) && (nameNegativeButton.Length > 0))
            {
                //设置取消按钮的事件
                negativeButton.SetText(nameNegativeButton, TextView.BufferType.Normal);
                negativeButton.SetOnClickListener(GetNegativeButtonOnClickListener());
            }
            else
            {
                negativeButton.Visibility = ViewStates.Gone;
            }


            //显示时获取数据，固定窗口在Activity的位置等
            WindowManagerLayoutParams lp = Window.Attributes;
            // Each size replaces the window attribute only when above zero. Full screen is checked
            // last, so it wins: a width of 600 with isFullScreen true still ends as MatchParent.
            if (getWidth() > 0)
            {
                lp.Width = getWidth();
            }
            if (getHeight() > 0)
            {
                lp.Height = getHeight();
            }
            if (getX() > 0)
            {
                lp.Width = getX();
            }
            if (getY() > 0)
            {
                lp.Height = getY();
            }
            if (isFullScreen)
            {
                lp.Width = WindowManagerLayoutParams.MatchParent;
                lp.Height = WindowManagerLayoutParams.MatchParent;
            }
            //设置当触摸对话框之外的区域时取消对话框  
            if (isCancel())
            {
                // One flag controls both outside touches and the back key, so the dialog is either
                // cancelable in both ways or in neither.
                this.SetCanceledOnTouchOutside(true);
                this.SetCancelable(true);
            }
            else
            {
                this.SetCanceledOnTouchOutside(false);
                this.SetCancelable(false);
            }
            // Assigning the attributes back to the window is what makes the new size take effect.
            Window.Attributes = (lp);

            // base is required here because this class's SetOnDismissListener hides the platform
            // method and only stores a field. This call registers the cleanup listener with the
            // dialog itself.
            base.SetOnDismissListener(GetOnDismissListener());

            // Lets the window resize when the soft keyboard opens, so inputs in a custom view stay
            // visible.
            Window.SetSoftInputMode(SoftInput.AdjustResize);
        }

        /**
         * 获得一个关闭对话框的事件
         */
        protected IDialogInterfaceOnDismissListener GetOnDismissListener()
        {
            OnDismissListener listener = new OnDismissListener();
            listener.doSomething+= (object sender , EventArgs e)=> {
                onDismiss();
                // The caller's listener is copied to a local first, because
                // SetOnDismissListener(null) on the next line clears onDismissListener, and the
                // callback must still run after the cleanup.
                IDialogInterfaceOnDismissListener callerListener = onDismissListener;
                SetOnDismissListener(null);
                view = null;
                mainContext = null;
                positiveButton = null;
                negativeButton = null;
                //可以添加的东西
                if (callerListener != null)
                {
                    // The caller receives null as the dialog argument, not this dialog.
                    callerListener.OnDismiss(null);
                }
            };
            return listener;
        }

        /**
         * 获得一个"确定"事件
         * @return
         */
        protected View.IOnClickListener GetPositiveButtonOnClickListener()
        {
            OnClickListener listener = new OnClickListener();
            listener.doSomething += (object sender , EventArgs e) => {
                // Dismiss, and with it the dismiss cleanup, happens only when the hook returns
                // true.
                if (OnClickPositiveButton())
                {
                    Dismiss();
                }
            };
            return listener;
        }

        /**
         * 获得一个"取消"事件
         * @return
         */
        protected View.IOnClickListener GetNegativeButtonOnClickListener()
        {
            OnClickListener listener = new OnClickListener();
            listener.doSomething += (object sender , EventArgs e) => {
                // The hook runs first, then the dialog is dismissed regardless of its outcome.
                OnClickNegativeButton();
                Dismiss();
            };
            return listener;
        }

        /**
         * 获得焦点改变事件
         * @return
         */
        protected OnFocusChangeListener GetOnFocusChangeListener()
        {
            // Returns a new listener on each call; subclasses attach it to their own EditText
            // views.
            OnFocusChangeListener listener = new OnFocusChangeListener();
            return listener;
        }

        //----get and set -------
        /**
         * 设置确定按钮后的思想
         * @param listener
         */
        public void SetOnSuccessListener(IDialogInterfaceOnClickListener listener)
        {
            this.onSuccessListener = listener;
        }

        /**
         * 设置取消对话框后的事件
         * @param listener
         */
        public void SetOnDismissListener(IDialogInterfaceOnDismissListener listener)
        {
            // This method hides Dialog.SetOnDismissListener and only stores the listener. The
            // cleanup listener registered in OnCreate calls it after dismissal.
            this.onDismissListener = listener;
        }

        /**
         * 设置点击取消按钮后的事件
         * @param listener
         */
        public void SetOnCancelListener(IDialogInterfaceOnClickListener listener)
        {
            this.onCancelListener = listener;
        }

        /**
         * 获得标题
         * @return
         */
        public string getTitle() {
            return title;
        }

        /**
         * 设置标题
         * @param title
         */
        public void setTitle(string title) {
            this.title = title;
        }
        /**
         * 设置带图标标题
         * @param iconTitle
         */
        public void setIconTitle(int iconTitle) {
            this.iconTitle = iconTitle;
        }

        /**
         * 获得带图标标题对应的drawable
         * @return
         */
        public int getIconTitle() {
            return iconTitle;
        }

        /**
         * 获得消息
         * @return
         */
        protected string getMessage() {
            return message;
        }

        /**
         * 设置消息
         * @param message
         */
        protected void setMessage(string message) {
            this.message = message;
        }

        /**
         * 获得自定义View
         * @return
         */
        protected View getView() {
            return view;
        }

        /**
         * 设置自定义View
         * @param view
         */
        protected void setView(View view) {
            // Must be set before OnCreate, usually in onBuilding, for the custom view to replace
            // the standard content area.
            this.view = view;
        }

        /**
         * 是否全屏显示
         * @return
         */
        public bool getIsFullScreen()
        {
            return isFullScreen;
        }

        /**
         * 设置是否全屏显示
         * @param isFullScreen
         */
        public void setIsFullScreen(bool isFullScreen)
        {
            // When true, overrides any width and height set through the other setters.
            this.isFullScreen = isFullScreen;
        }

        /**
         * 是否有标题
         * @return
         */
        public bool isHasTitle()
        {
            return hasTitle;
        }

        /**
         * 设置是否有标题
         * @param hasTitle
         */
        public void setHasTitle(bool hasTitle)
        {
            this.hasTitle = hasTitle;
        }

        /**
         * 获得弹出框显示时的宽
         * @return
         */
        protected int getWidth() {
            return width;
        }

        /**
         * 设置弹出框显示时的宽
         * @return
         */
        protected void setWidth(int width) {
            // The value is in pixels, not dp; DialogTips converts with dip2px before calling this.
            this.width = width;
        }

        /**
         * 获得弹出框显示时的高
         * @return
         */
        protected int getHeight() {
            return height;
        }

        /**
         * 设置弹出框显示时的高
         * @param height
         */
        protected void setHeight(int height) {
            this.height = height;
        }

        public int getX() {
            return x;
        }

        public void setX(int x) {
            this.x = x;
        }

        public int getY() {
            return y;
        }

        public void setY(int y) {
            this.y = y;
        }

        /**
         * 获得"确定"显示语
         * @return
         */
        protected string getNamePositiveButton() {
            return namePositiveButton;
        }

        /**
         * 设置"确定"显示语
         * @param namePositiveButton
         */
        protected void setNamePositiveButton(string namePositiveButton) {
            // Passing null or an empty string hides the positive button.
            this.namePositiveButton = namePositiveButton;
        }

        /**
         * 获得"取消"显示语
         * @return
         */
        protected string getNameNegativeButton() {
            return nameNegativeButton;
        }

        /**
         * 设置"取消"显示语
         * @param nameNegativeButton
         */
        protected void setNameNegativeButton(string nameNegativeButton) {
            this.nameNegativeButton = nameNegativeButton;
        }
    }
}
