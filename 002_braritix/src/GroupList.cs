/*
 * Hosts a portrait screen with a search box, a create button, a back button and a two-tab pager of
 * group lists. OnCreate publishes the activity through the static field c, which the list
 * fragments and row adapter use for UI-thread posts and screen width. It then binds GroupAdapter
 * to the pager and the pager to the tab indicator. Searching and creating both pass data to the
 * next activity through static fields before starting it.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;

using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V7.App;

using PullToRefresh.Library;
using Newtonsoft.Json;
using PEngine.Network;
using Koush;

using Android.Media;
using Android.Text;
using Android.Views.InputMethods;
using PullToRefresh;

namespace braritix
{
    [Activity(Label = "GroupList", Theme = "@style/StyledIndicators", ScreenOrientation = ScreenOrientation.Portrait)]
    public class GroupList : BaseSampleActivity, TextView.IOnEditorActionListener
    {
        /// <summary>
        /// Set in OnCreate and read by the list fragments and adapters, so this activity must
        /// already be created before they post results or measure rows.
        /// </summary>
        public static GroupList c;
        /// <summary>
        /// Tab titles. The array length fixes the tab count in GroupAdapter, and index 0 selects
        /// the all-groups tab.
        /// </summary>
        public static string[] CONTENT = new String[] { "全部列表", "待创建列表" };
        private View layout1;

        /// <summary>
        /// Page tracking pairs with OnPause: start and resume here, end and pause there, under the
        /// same page name.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            Com.Umeng.Analytics.MobclickAgent.OnPageStart("GroupList");
            Com.Umeng.Analytics.MobclickAgent.OnResume(this);
        }
        protected override void OnPause()
        {
            base.OnPause();

            Com.Umeng.Analytics.MobclickAgent.OnPageEnd("GroupList");
            Com.Umeng.Analytics.MobclickAgent.OnPause(this);
        }

        /// <summary>
        /// On the keyboard's search action, hides the keyboard, passes the typed text to
        /// SearchGroup through its static key field, clears the box and opens the search screen.
        /// Returns false in every case, so the action is reported as not consumed.
        /// </summary>
        public bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction actionId, Android.Views.KeyEvent e)
        {
            if (actionId == Android.Views.InputMethods.ImeAction.Search)
            {
                TextView editText = (TextView)FindViewById(Resource.Id.chagn);

                InputMethodManager manager = (InputMethodManager)GetSystemService(Context.InputMethodService);
                manager.HideSoftInputFromWindow(editText.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);


                // Stored before the box is cleared and before StartActivityForResult, so the typed
                // text is captured first.
                SearchGroup.key = ((String)editText.Text.ToString());
                editText.SetText("", null);
                Intent intent = new Intent(this, typeof(SearchGroup));
                StartActivityForResult(intent, 0);
            }
            return false;
        }


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Published first so that anything created below can already reach the activity.
            c = this;

            layout1 = LayoutInflater.From(this).Inflate(Resource.Layout.group_list, null);
            SetContentView(layout1);


            EditText colum = (EditText)FindViewById(Resource.Id.chagn);
            colum.SetOnEditorActionListener(this);

            Button cre = FindViewById<Button>(Resource.Id.Promote);
            cre.Click += mk;

            Button bank = FindViewById<Button>(Resource.Id.back);
            bank.Click += delegate
            {
                Finish();
            };

            // Bound in this order so that the indicator receives a pager that already has its
            // adapter.
            mAdapter = new GroupAdapter(SupportFragmentManager);

            mPager = FindViewById<ViewPager>(Resource.Id.pager);
            mPager.Adapter = mAdapter;

            mIndicator = FindViewById<TabPageIndicator>(Resource.Id.indicator);
            mIndicator.SetViewPager(mPager);

            applyTheme();
        }
        /// <summary>
        /// Chooses the background from the stored light setting: "0" gives the light color and any
        /// other value gives the dark one.
        /// </summary>
        private void applyTheme()
        {
            if (LoginInfo.GetLight(this).Equals("0"))
            {
                layout1.SetBackgroundColor(Color.ParseColor("#fefaf9"));
            }
            else
            {
                layout1.SetBackgroundColor(Color.ParseColor("#1f2024"));
            }
        }

        /// <summary>
        /// Create-button handler. Without a stored username and password it opens the login page;
        /// otherwise it marks a fresh page item as a group creation and opens ReadContextPage with
        /// it.
        /// </summary>
        private void mk(object sender, EventArgs e)
        {
            UserInfo loginInfo = LoginInfo.GetLoginInfo(this);
            if (loginInfo.username.Equals("") || loginInfo.password.Equals(""))
            {
                RunOnUiThread(mm);
                return;
            }

            ReadContextPage.pageItem = new FindPageListDetail();
            ReadContextPage.pageItem.logintype = "createGroup";
            Intent intent = new Intent(this, typeof(ReadContextPage));
            StartActivityForResult(intent, 0);
        }

        private void mm()
        {
            Intent intent = new Intent(this, typeof(LoginPage));
            StartActivityForResult(intent, 0);
        }


    }


    /// <summary>
    /// Supplies the pager with one fragment per title. Position 0 builds the all-groups list, and
    /// every other position builds the list of groups awaiting creation.
    /// </summary>
    public class GroupAdapter : TestFragmentAdapter, PullToRefresh.Library.TitleProvider
    {
        public GroupAdapter(Android.Support.V4.App.FragmentManager fm) : base(fm) { }

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            if (position == 0)
                return new AllGroupFragment(GroupList.CONTENT[position]);
            else
                return new NewGroupFragment(GroupList.CONTENT[position]);
        }

        public override int Count
        {
            get { return GroupList.CONTENT.Length; }
        }

        public string GetTitle(int position)
        {
            // The modulo keeps any position in range; for example, position 3 with two titles
            // reads title 1.
            return GroupList.CONTENT[position % GroupList.CONTENT.Length].ToUpper();
        }
    }


}
