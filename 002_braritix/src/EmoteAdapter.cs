/*
 * Supplies face images for a list of FaceText items. BaseArrayListAdapter2 copies the given array
 * into a list and answers count, id and item lookups from it. EmoteAdapter adds the view building:
 * it turns each item's text into a drawable resource name and reuses rows through a ViewHolder
 * kept in the view's Tag.
 */
using System;
using System.Collections.Generic;
using Com.Bmob.IM.Demo.Bean;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace braritix
{
    public class BaseArrayListAdapter2 : BaseAdapter<FaceText>
    {
        protected Context MContext;
        protected LayoutInflater MInflater;
        protected List<FaceText> mDatas = new List<FaceText>();

        public BaseArrayListAdapter2(Context context, FaceText[] datas)
        {
            this.MContext = context;
            this.MInflater = LayoutInflater.From(context);
            // A null or empty array leaves the adapter empty, with a Count of 0.
            if (datas != null && datas.Length > 0)
            {
                for (int i = 0, count = datas.Length; i < count; i++)
                {
                    mDatas.Add(datas[i]);
                }
            }
        }
        public override int Count
        {
            get
            {
                return mDatas.Count;
            }
        }

        public override long GetItemId(int position)
        {
            // The position also serves as the item id.
            return position;
        }
        public override FaceText this[int position]
        {
            get
            {
                return mDatas[position];
            }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return null;
        }
    }
    public class EmoteAdapter : BaseArrayListAdapter2
    {
        public EmoteAdapter(Context context, FaceText[] datas)
            : base(context, datas)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;
            // A recycled view already carries its holder in Tag, so FindViewById runs only once
            // per inflated row.
            if (convertView == null)
            {
                convertView = MInflater.Inflate (Resource.Layout.face_item, null);
                holder = new EmoteAdapter.ViewHolder ();
                holder.mIvImage = convertView.FindViewById<ImageView> (Resource.Id.face_image);
                convertView.Tag = holder;
            }
            else
            {
                holder = (EmoteAdapter.ViewHolder)convertView.Tag;
            }
            FaceText text = (FaceText)GetItem(position);
            // The first character is dropped and the rest names the drawable: a text of "#smile"
            // gives the key "smile". The text must have at least one character.
            String key = text.Text.Substring(1);
            // GetIdentifier searches this package's drawable resources by name and returns 0 when
            // no resource matches.
            Android.Graphics.Drawables.Drawable gif = MContext.Resources.GetDrawable(MContext.Resources.GetIdentifier(key, "drawable", MContext.PackageName));
            holder.mIvImage.SetImageDrawable(gif);
            return convertView;
        }

        /// <summary>
        /// Extends Java.Lang.Object so an instance can be stored in the view's Java-side Tag
        /// property.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public ImageView mIvImage;
        }
    }
}
