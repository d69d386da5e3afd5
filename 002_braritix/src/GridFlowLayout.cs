/*
 * Arranges child views in fixed-width columns, filling each row left to right and wrapping to a
 * new row when the columns run out. Three pixel sizes read from styled attributes drive the
 * layout: a column width, a vertical gap between rows and a minimum horizontal gap. OnMeasure
 * picks the column count and an even gap, measures each child, and stores each child's left and
 * top in fields a and b of a fresh GridFlowLayoutParams. OnLayout only places children at those
 * stored points, so it depends on OnMeasure having run first.
 */
using System;

using Android.Content;
using Android.Content.Res;
using Android.Content.PM;
using Android.Support.V7.App;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace braritix{
	public class GridFlowLayout : ViewGroup {
		/// <summary>
		/// These three sizes are in pixels and are clamped to zero or more by GridFlowLayout_F; a
		/// column width of zero sends every child through the zero-size branch of OnMeasure.
		/// </summary>
		protected int gfColumnWidth;
		protected int gfVSpacing;
		protected int gfMinHSpacing;

		/// <summary>
		/// All three constructors hand off to GridFlowLayout_F, so attribute reading and clamping
		/// happen the same way whichever one the inflater uses.
		/// </summary>
		public GridFlowLayout(Context context):base(context,null,0)
		{
			GridFlowLayout_F (context, null, 0);
		}

		public GridFlowLayout(Context context, IAttributeSet attrs) : base(context,attrs, 0)
		{
			GridFlowLayout_F (context, attrs, 0);
		}

		public GridFlowLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			GridFlowLayout_F (context, attrs, defStyle);
		}

		public void GridFlowLayout_F(Context context, IAttributeSet attrs, int defStyle){
			// Indices 0, 1 and 2 are read as column width, vertical spacing and minimum horizontal
			// spacing, each defaulting to 0 when unset; Recycle is called only after all three
			// reads.
			TypedArray localTypedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.GridFlowLayout, defStyle, 0);
			this.gfColumnWidth = localTypedArray.GetDimensionPixelOffset(0, 0);
			this.gfVSpacing = localTypedArray.GetDimensionPixelOffset(1, 0);
			this.gfMinHSpacing = localTypedArray.GetDimensionPixelOffset(2, 0);
			localTypedArray.Recycle();
			// Clamping keeps the column arithmetic in OnMeasure from working with negative widths
			// or gaps.
			if (this.gfColumnWidth < 0) {
				this.gfColumnWidth = 0;
			}
			if (this.gfVSpacing < 0) {
				this.gfVSpacing = 0;
			}
			if (this.gfMinHSpacing < 0) {
				this.gfMinHSpacing = 0;
			}
		}
		protected GridFlowLayoutParams newDefaultParams(){
			// -2 is WRAP_CONTENT for both width and height.
			return new GridFlowLayoutParams(-2, -2);
		}
		public GridFlowLayoutParams newParams(IAttributeSet attrs){
			return new GridFlowLayoutParams(this.Context, attrs);
		}
		protected GridFlowLayoutParams newParams(ViewGroup.LayoutParams p){
			// Only width and height are carried over; any other settings on p are dropped.
			return new GridFlowLayoutParams(p.Width, p.Height);
		}
		/// <summary>
		/// Accepts GridFlowLayoutParams or any subclass of it.
		/// </summary>
		protected bool checkLayoutParams(ViewGroup.LayoutParams p)
		{
			return typeof(GridFlowLayoutParams).IsAssignableFrom(p.GetType());
		}
		protected ViewGroup.LayoutParams generateDefaultLayoutParams()
		{
			return newDefaultParams();
		}
		public ViewGroup.LayoutParams generateLayoutParams(IAttributeSet attrs){
			return newParams(attrs);
		}
		protected ViewGroup.LayoutParams generateLayoutParams(ViewGroup.LayoutParams layoutparams)
		{
			return newParams (layoutparams);
		}
		/// <summary>
		/// Ignores the passed bounds and uses the offsets OnMeasure stored in a and b, with the
		/// child's measured size.
		/// </summary>
		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			int childCount = this.ChildCount;
			for (int index = 0; index < childCount; index++) {
				View view = this.GetChildAt (index);
				GridFlowLayoutParams gridflowlayoutparams = (GridFlowLayoutParams)view.LayoutParameters;
				view.Layout (gridflowlayoutparams.a, gridflowlayoutparams.b, gridflowlayoutparams.a + view.MeasuredWidth, gridflowlayoutparams.b + view.MeasuredHeight);
			}
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec){
			int defWidth;
			// An unspecified width counts as zero, so with no padding contentWidth is zero and
			// every child takes the zero-size branch below.
			if (MeasureSpec.GetMode(widthMeasureSpec) == MeasureSpecMode.Unspecified) {
				defWidth = 0;
			} else {
				defWidth = MeasureSpec.GetSize (widthMeasureSpec);
			}
			var defHeightSpecSize = MeasureSpec.GetSize (heightMeasureSpec);
			var defHeightSpecMode = MeasureSpec.GetMode (heightMeasureSpec);

			int top = this.PaddingTop; 
			int left = this.PaddingLeft;
			int contentWidth = defWidth - this.PaddingLeft - this.PaddingRight;
			int hSpacing;
			int columns;
			int columnCount = 1;
			// Example: contentWidth 300, column width 80 and minimum gap 10 give (300-10)/(80+10)
			// = 3 columns and a gap of (300-240)/4 = 15, so columns start at 15, 110 and 205 past
			// the left padding.
			if (this.gfColumnWidth <= 0) {
				hSpacing = 0;
				columns = columnCount;
			} else {
				// A second column is only considered when the width holds one column plus two
				// minimum gaps; otherwise one column is used.
				if (contentWidth > this.gfColumnWidth + (2 * this.gfMinHSpacing)) {
					columnCount = (contentWidth - this.gfMinHSpacing) / (this.gfColumnWidth + this.gfMinHSpacing);
				}
				if (columnCount < 1) {
					columnCount = 1;
				}
				if (contentWidth <= this.gfColumnWidth) {
					hSpacing = 0;
					columns = columnCount;
				} else {
					// Leftover width is split into columnCount+1 equal gaps, outer edges included;
					// integer division drops the remainder.
					hSpacing = (contentWidth - (columnCount * this.gfColumnWidth)) / (columnCount + 1);
					columns = columnCount;
				}
			}
			int x = left + hSpacing;
			int rowHeight = 0;
			// Each child can be at most one column wide.
			int childWidthSpec = MeasureSpec.MakeMeasureSpec (this.gfColumnWidth, MeasureSpecMode.AtMost);
			int column = 0;
			int index = 0;
			for (int childCount = this.ChildCount; index < childCount; index++) {
				View view = this.GetChildAt (index);
				// A new params object replaces the child's existing one on every measure pass,
				// keeping only width and height.
				var gridflowlayoutparams = new GridFlowLayoutParams(view.LayoutParameters.Width, view.LayoutParameters.Height);
				view.LayoutParameters = (ViewGroup.LayoutParams) gridflowlayoutparams;
				// In this branch x and top never advance, so all children get zero size at the
				// same starting point.
				if (contentWidth <= 0 || this.gfColumnWidth <= 0) {
					int zeroSpec = MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Exactly);
					view.Measure (zeroSpec, MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Exactly));
					gridflowlayoutparams.a = x;
					gridflowlayoutparams.b = top;
				} else {
					int childHeightSpec;
					// -2 (wrap content) measures freely, -1 (match parent) is forced to zero
					// height, and any other value is used as an exact pixel height.
					if (gridflowlayoutparams.Height == -2) {
						childHeightSpec = MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);
					} else if (gridflowlayoutparams.Height == -1) {
						childHeightSpec = MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Exactly);
					} else {
						childHeightSpec = MeasureSpec.MakeMeasureSpec (gridflowlayoutparams.Height, MeasureSpecMode.Exactly);
					}
					view.Measure (childWidthSpec, childHeightSpec);
					if (view.MeasuredHeight > rowHeight) {
						rowHeight = view.MeasuredHeight;
					}
					int y;
					// At the start of every row after the first, the vertical gap is added above
					// it.
					if (index > 0 && column == 0) {
						y = top + this.gfVSpacing;
					} else {
						y = top;
					}
					gridflowlayoutparams.a = x;
					gridflowlayoutparams.b = y;
					column = column + 1;
					// When a row fills, x returns to the left edge and top moves below the tallest
					// child in that row.
					if (column >= columns) {
						column = 0;
						x = this.PaddingLeft + hSpacing;
						top = y + rowHeight;
						rowHeight = 0;
					} else {
						x = x + (hSpacing + this.gfColumnWidth);
						top = y;
					}

				}
			}
			// Adds the height of a last row that was never completed.
			if (rowHeight > 0) {
				top += rowHeight;
			}
			int height;
			// Unspecified height uses the content height, AtMost caps it at the given size, and
			// Exactly takes the given size unchanged.
			if (defHeightSpecMode == MeasureSpecMode.Unspecified) {
				height = top + this.PaddingBottom;
			} else if (defHeightSpecMode == MeasureSpecMode.AtMost) {
				height = Math.Min (defHeightSpecSize, top + this.PaddingBottom);
			} else {
				height = defHeightSpecSize;
			}
			SetMeasuredDimension(defWidth, height);
		}

	}
}
