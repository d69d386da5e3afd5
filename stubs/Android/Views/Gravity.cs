// Stand-in of Android's android.view.Gravity constants (Mono.Android's GravityFlags).
using System;

namespace Android.Views
{
	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0,
		CenterHorizontal = 1,
		Left = 3,
		Right = 5,
		CenterVertical = 16,
		Center = 17,
		Top = 48,
		Bottom = 80,
		FillHorizontal = 7,
		FillVertical = 112,
		Fill = 119,
	}
}
