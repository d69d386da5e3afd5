// Stand-in of Android's android.view.ViewGroup: a View that holds child views (kept in order); its layout params come from layout attributes.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View, IViewParent, IViewManager
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }
		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ViewGroup (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int ChildCount => children.Count;
		public virtual View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		/// <summary>For the stand-in host (not Android API): the children that are on screen
		/// (all of them, except where a view group shows one at a time, such as a ViewPager's current page).</summary>
		internal virtual IEnumerable<View> ShownChildren => children.ToArray ();

		public virtual void AddView (View child) => AddView (child, -1);
		public virtual void AddView (View child, int index) => AddView (child, index, child?.LayoutParameters ?? GenerateDefaultLayoutParams ());
		public virtual void AddView (View child, int width, int height) => AddView (child, -1, new LayoutParams (width, height));
		public virtual void AddView (View child, LayoutParams @params) => AddView (child, -1, @params);

		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			if (child == null)
				throw new Java.Lang.IllegalArgumentException ("Cannot add a null child view to a ViewGroup");
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.LayoutParameters = @params;
			// An index past the end appends the child here. Android throws
			// IndexOutOfBoundsException for such an index.
			if (index < 0 || index > children.Count)
				children.Add (child);
			else
				children.Insert (index, child);
			child.Parent = this;
		}

		public virtual void RemoveView (View view)
		{
			int i = children.IndexOf (view);
			if (i >= 0)
				RemoveViewAt (i);
		}

		void RemoveViewAt (int index)
		{
			var child = children [index];
			children.RemoveAt (index);
			child.Parent = null;
		}

		public virtual void RemoveAllViews ()
		{
			while (children.Count > 0)
				RemoveViewAt (children.Count - 1);
		}

		public virtual void BringChildToFront (View child)
		{
			if (children.Remove (child))
				children.Add (child);
		}

		public virtual Android.Animation.LayoutTransition LayoutTransition { get; set; }

		internal override View FindViewTraversal (int id)
		{
			if (Id == id)
				return this;
			foreach (var c in children.ToArray ()) {
				var v = c.FindViewTraversal (id);
				if (v != null)
					return v;
			}
			return null;
		}

		internal override View FindViewWithTagTraversal (Java.Lang.Object tag)
		{
			if (tag.Equals (Tag))
				return this;
			foreach (var c in children.ToArray ()) {
				var v = c.FindViewWithTagTraversal (tag);
				if (v != null)
					return v;
			}
			return null;
		}

		/// <summary>The layout params of a child added without any.</summary>
		protected virtual LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);

		/// <summary>
		/// Android declares OnLayout abstract, so every ViewGroup subclass must place its own
		/// children. Here it defaults to doing nothing.
		/// </summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }

		protected virtual void MeasureChild (View child, int parentWidthMeasureSpec, int parentHeightMeasureSpec)
		{
			var lp = child.LayoutParameters ?? GenerateDefaultLayoutParams ();
			child.Measure (GetChildMeasureSpec (parentWidthMeasureSpec, PaddingLeft + PaddingRight, lp.Width),
				GetChildMeasureSpec (parentHeightMeasureSpec, PaddingTop + PaddingBottom, lp.Height));
		}

		/// <summary>Android's rule for the spec a child is measured with.</summary>
		public static int GetChildMeasureSpec (int spec, int padding, int childDimension)
		{
			var specMode = MeasureSpec.GetMode (spec);
			int size = Math.Max (0, MeasureSpec.GetSize (spec) - padding);
			if (childDimension >= 0)
				return MeasureSpec.MakeMeasureSpec (childDimension, MeasureSpecMode.Exactly);
			// Under an unspecified parent spec, a child that matches or wraps its parent gets size
			// 0 here. From API level 23, Android passes the parent's size less padding, with the
			// unspecified mode.
			if (specMode == MeasureSpecMode.Unspecified)
				return MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);
			if (childDimension == LayoutParams.MatchParent)
				return MeasureSpec.MakeMeasureSpec (size, specMode);
			return MeasureSpec.MakeMeasureSpec (size, MeasureSpecMode.AtMost);
		}

		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;
		public virtual void RequestDisallowInterceptTouchEvent (bool disallowIntercept) => (Parent as IViewParent)?.RequestDisallowInterceptTouchEvent (disallowIntercept);

		void IViewManager.UpdateViewLayout (View view, LayoutParams @params) => view.LayoutParameters = @params;

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object
		{
			public const int FillParent = -1;
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public LayoutParams (LayoutParams source) : this (source.Width, source.Height) { }
			public LayoutParams (Context c, IAttributeSet attrs)
			{
				Width = Dimension (attrs?.GetAttributeValue (View.AndroidNs, "layout_width"));
				Height = Dimension (attrs?.GetAttributeValue (View.AndroidNs, "layout_height"));
			}
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public int Width { get; set; }
			public int Height { get; set; }

			/// <summary>A layout dimension: match_parent/fill_parent, wrap_content, or a size in px/dp/dip/sp (at density 2).</summary>
			internal static int Dimension (string value)
			{
				if (string.IsNullOrEmpty (value))
					return WrapContent;
				switch (value) {
				case "match_parent": case "fill_parent": case "-1": return MatchParent;
				case "wrap_content": case "-2": return WrapContent;
				}
				// Units other than px, such as in, mm or pt, are all scaled as dp here, and
				// resource references such as @dimen/ give wrap_content. Android converts each
				// unit separately and resolves references.
				float scale = value.EndsWith ("px", StringComparison.Ordinal) ? 1 : Display.ScreenDensity;
				var number = value.TrimEnd ('a', 'b', 'c', 'd', 'e', 'f', 'g', 'h', 'i', 'j', 'k', 'l', 'm', 'n', 'o', 'p', 'q', 'r', 's', 't', 'u', 'v', 'w', 'x', 'y', 'z');
				return float.TryParse (number, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? (int) (f * scale + 0.5f) : WrapContent;
			}
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			public MarginLayoutParams (LayoutParams source) : base (source) { }
			public MarginLayoutParams (Context c, IAttributeSet attrs) : base (c, attrs)
			{
				int all = Margin (attrs, "layout_margin", 0);
				LeftMargin = Margin (attrs, "layout_marginLeft", all);
				TopMargin = Margin (attrs, "layout_marginTop", all);
				RightMargin = Margin (attrs, "layout_marginRight", all);
				BottomMargin = Margin (attrs, "layout_marginBottom", all);
			}
			protected MarginLayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			static int Margin (IAttributeSet attrs, string name, int otherwise)
			{
				var v = attrs?.GetAttributeValue (View.AndroidNs, name);
				// Negative margins are clamped to 0 here, while Android keeps them.
				return v == null ? otherwise : Math.Max (0, Dimension (v));
			}

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

			public virtual void SetMargins (int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
		}
	}

	[Register ("android/view/ViewParent", "", "")]
	public interface IViewParent : IJavaObject
	{
		IViewParent Parent { get; }
		void RequestDisallowInterceptTouchEvent (bool disallowIntercept);
		void RequestLayout ();
	}

	[Register ("android/view/ViewManager", "", "")]
	public interface IViewManager : IJavaObject
	{
		void AddView (View view, ViewGroup.LayoutParams @params);
		void UpdateViewLayout (View view, ViewGroup.LayoutParams @params);
		void RemoveView (View view);
	}
}
