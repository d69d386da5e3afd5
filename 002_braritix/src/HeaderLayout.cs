/*
 * Builds a reusable title bar view. On construction it inflates a header layout into itself and
 * looks up the left container, the right container and the subtitle text view. A second step,
 * init(HeaderStyle), fills the side containers with inflated left and/or right button layouts and
 * wires their click events to listener fields. The setTitleAnd... methods then set the title and
 * style those buttons, but they only touch a button that init(HeaderStyle) has already created, so
 * the style call must come first. Listeners are read only when a click happens, so they may be set
 * or replaced at any time.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace braritix
{
    /// <summary>
    /// Both constructors end in init(Context), so the header child and the container lookups exist
    /// before any other method can run.
    /// </summary>
    public class HeaderLayout : LinearLayout
    {
        private LayoutInflater mInflater;

        private View mHeader;
        private LinearLayout mLayoutLeftContainer;
        private LinearLayout mLayoutRightContainer;
        private TextView mHtvSubTitle;
        private LinearLayout mLayoutRightImageButtonLayout;
        private Button mRightImageButton;
        /// <summary>
        /// Listener fields start null. The click handlers check for null, so a click before a
        /// listener is set does nothing.
        /// </summary>
        private onRightImageButtonClickListener mRightImageButtonClickListener;
        private LinearLayout mLayoutLeftImageButtonLayout;
        private ImageButton mLeftImageButton;
        private onLeftImageButtonClickListener mLeftImageButtonClickListener;

        public HeaderLayout(Context context)
            : base(context)
        {
            init(context);
        }

        public HeaderLayout(Context context, Android.Util.IAttributeSet attrs)
            : base(context, attrs)
        {
            init(context);
        }

        public void init(Context context)
        {
            mInflater = LayoutInflater.From(context);
            // The header is inflated with a null root and then added as a child of this
            // LinearLayout, so its root layout attributes are not resolved against a parent during
            // inflation.
            mHeader = mInflater.Inflate(Resource.Layout.viewfinder_header_bar, null);
            this.AddView(mHeader);

            initViews();
        }

        public void initViews()
        {
            // These lookups search only the inflated header, so the IDs must exist in that layout;
            // a missing ID leaves the field null.
            mLayoutLeftContainer = (LinearLayout)findViewByHeaderId(Resource.Id.layout_left_container);
            mLayoutRightContainer = (LinearLayout)findViewByHeaderId(Resource.Id.layout_right_container);
            mHtvSubTitle = (TextView)findViewByHeaderId(Resource.Id.htv_sub_title);
        }

        public View findViewByHeaderId(int id)
        {
            return mHeader.FindViewById(id);
        }

        public enum HeaderStyle
        {
            DEFAULT_TITLE,
            TITLE_LIFT_IMAGEBUTTON,
            TITLE_RIGHT_IMAGEBUTTON,
            TITLE_DOUBLE_IMAGEBUTTON
            
        }

        /// <summary>
        /// Every style first clears both side containers and then adds only the button layouts it
        /// needs, so calling this again rebuilds the sides. A value outside the four cases leaves
        /// the header unchanged.
        /// </summary>
        public void init(HeaderStyle hStyle)
        {
            switch (hStyle)
            {
                case HeaderStyle.DEFAULT_TITLE:
                    defaultTitle();
                    break;
                case HeaderStyle.TITLE_LIFT_IMAGEBUTTON:
                    defaultTitle();
                    titleLeftImageButton();
                    break;
                case HeaderStyle.TITLE_RIGHT_IMAGEBUTTON:
                    defaultTitle();
                    titleRightImageButton();
                    break;
                case HeaderStyle.TITLE_DOUBLE_IMAGEBUTTON:
                    defaultTitle();
                    titleLeftImageButton();
                    titleRightImageButton();
                    break;
            
                default:

                    break;
            }
        }

        private void defaultTitle()
        {
            mLayoutLeftContainer.RemoveAllViews();
            mLayoutRightContainer.RemoveAllViews();
        }

        /// <summary>
        /// Inflates the left button layout into the left container and keeps references to its
        /// wrapper and image button for setTitleAndLeftImageButton.
        /// </summary>
        private void titleLeftImageButton()
        {
            View leftView = mInflater.Inflate(Resource.Layout.header_left_imagebutton, null);
            mLayoutLeftContainer.AddView(leftView);
            mLayoutLeftImageButtonLayout = (LinearLayout)leftView.FindViewById(Resource.Id.layout_imagebutton);
            mLeftImageButton = (ImageButton)leftView.FindViewById(Resource.Id.btn_left);
            // The click is attached to the wrapper found by layout_imagebutton, not to btn_left,
            // so the whole wrapper area responds. The listener field is read at click time.
            mLayoutLeftImageButtonLayout.Click += (sender, e) => { 
                                                       if (mLeftImageButtonClickListener != null)
                                                       {
                                                           mLeftImageButtonClickListener.onClick();
                                                       }
            };
        }

        /// <summary>
        /// Mirrors the left side, but the right control is a Button, so it can carry text as well
        /// as a background.
        /// </summary>
        private void titleRightImageButton()
        {
            View rightView = mInflater.Inflate(Resource.Layout.header_right_imagebutton, null);
            mLayoutRightContainer.AddView(rightView);
            mLayoutRightImageButtonLayout = (LinearLayout)rightView.FindViewById(Resource.Id.layout_imagebutton);
            mRightImageButton = (Button)rightView.FindViewById(Resource.Id.btn_right);
            mLayoutRightImageButtonLayout.Click += (sender, e) => { 
                                                        if (mRightImageButtonClickListener != null)
                                                        {
                                                            mRightImageButtonClickListener.onClick();
                                                        }
            };
        }
        /// <summary>
        /// Returns null until titleRightImageButton has run.
        /// </summary>
        public Button getRightImageButton()
        {
            if (mRightImageButton!=null)
                return mRightImageButton;
            return null;
        }
        /// <summary>
        /// A null title hides the subtitle with Gone, which removes its space. A non-null title
        /// sets the text without changing visibility.
        /// </summary>
        public void setDefaultTitle(Java.Lang.ICharSequence title)
        {
            if (title != null)
            {
                mHtvSubTitle.SetText(title, TextView.BufferType.Normal);
            }
            else
            {
                mHtvSubTitle.Visibility = ViewStates.Gone;
            }
        }
        //设置右侧文字按钮模式
        public void setTitleAndRightButton(Java.Lang.ICharSequence title, int backid, Java.Lang.String text,onRightImageButtonClickListener onRightImageButtonClickListener)
        {
            // Sizes the right button to 45 by 40 dp, converted with the density from
            // MainActivity.c; at density 2.0 that is 90 by 80 px. If the right button was never
            // created or backid is not positive, only the title and container visibility change.
            setDefaultTitle(title);
            mLayoutRightContainer.Visibility = ViewStates.Visible;
            if (mRightImageButton != null && backid > 0)
            {
                mRightImageButton.SetWidth(PixelUtil.dp2px(45, MainActivity.c));
                mRightImageButton.SetHeight(PixelUtil.dp2px(40, MainActivity.c));
                mRightImageButton.SetBackgroundResource(backid);
                mRightImageButton.SetText(text, TextView.BufferType.Normal);
                setOnRightImageButtonClickListener(onRightImageButtonClickListener);
            }
        }
        //设置右侧按钮模式
        public void setTitleAndRightImageButton(Java.Lang.ICharSequence title, int backid, onRightImageButtonClickListener onRightImageButtonClickListener)
        {
            // Same flow as the text variant, but the button is a 30 by 30 dp icon with color19
            // text, and no text is set.
            setDefaultTitle(title);
            mLayoutRightContainer.Visibility = ViewStates.Visible;
            if (mRightImageButton != null && backid > 0)
            {
                mRightImageButton.SetWidth(PixelUtil.dp2px(30, MainActivity.c));
                mRightImageButton.SetHeight(PixelUtil.dp2px(30, MainActivity.c));
                mRightImageButton.SetTextColor(this.Resources.GetColor(Resource.Color.color19));
                mRightImageButton.SetBackgroundResource(backid);
                setOnRightImageButtonClickListener(onRightImageButtonClickListener);
            }
        }
        //设置左侧按钮模式
        public void setTitleAndLeftImageButton(Java.Lang.ICharSequence title, int id, onLeftImageButtonClickListener listener)
        {
            // The image and listener are applied only when the left button exists and id is
            // positive.
            setDefaultTitle(title);
            if (mLeftImageButton != null && id > 0)
            {
                mLeftImageButton.SetImageResource(id);
                setOnLeftImageButtonClickListener(listener);
            }
            // Invisible, unlike Gone, hides the right container but keeps its space, so the rest
            // of the bar does not shift.
            mLayoutRightContainer.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Replaces any earlier listener. Passing null turns a right-side click into a no-op.
        /// </summary>
        public void setOnRightImageButtonClickListener(onRightImageButtonClickListener listener)
        {
            mRightImageButtonClickListener = listener;
        }

        public void setOnLeftImageButtonClickListener(onLeftImageButtonClickListener listener)
        {
            mLeftImageButtonClickListener = listener;
        }

        /// <summary>
        /// Single-method callbacks. Implementers receive no view or event arguments.
        /// </summary>
        public interface onRightImageButtonClickListener
        {
            void onClick();
        }

        public interface onLeftImageButtonClickListener
        {
            void onClick();
        }
    }
}
