/*
 * Pages a fixed list of prebuilt views in a ViewPager. Each page's own view is added to the
 * container and also serves as the page key, so IsViewFromObject is a plain reference comparison.
 */
using System;
using System.Collections.Generic;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Content.Res;
using Android.Animation;

namespace braritix
{
    public class EmoViewPagerAdapter : PagerAdapter
    {
        private List<View> views;

        /// <summary>
        /// The caller's list is kept as given, so Count follows that list.
        /// </summary>
        public EmoViewPagerAdapter(List<View> views)
        {
            this.views = views;
        }

        public override int Count
        {
            get { return views.Count; }
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object obj)
        {
            return view == obj;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object obj)
        {
            container.RemoveView((View)obj);
            ((ViewPager)container).RemoveView(views[position]);
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            container.AddView(views[position]);
            // Returning the view itself as the key is what lets IsViewFromObject match pages by
            // reference.
            return views[position];
        }

    }
}
