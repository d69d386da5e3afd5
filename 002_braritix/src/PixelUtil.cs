/*
 * Static helpers that convert between dp, sp and pixels using display metrics. Each adds 0.5
 * before truncating, which rounds non-negative values to the nearest int: 45 dp at density 1.5
 * gives 45 * 1.5 + 0.5 = 68.0, so 68.
 */
using Android.Content;
using Android.Content.Res;

namespace braritix
{
    public class PixelUtil
    {
        public static int dp2px(float value, Context context)
        {
            float scale = context.Resources.DisplayMetrics.Density;
            return (int)(value * scale + 0.5f);
        }

        public static int sp2px(float value, Context context)
        {
            Resources r;
	
		    // A null context falls back to the system resources, and only sp2px allows this.
		    if (context == null) 
            {
			    r = Resources.System;;
            }
		    else 
            {
			    r = context.Resources;
            }

		    float spvalue = value * r.DisplayMetrics.ScaledDensity;
		    return (int)(spvalue + 0.5f);
	    
        }

	    public static int px2sp(float value, Context context) 
        {
		   float scale = context.Resources.DisplayMetrics.ScaledDensity;
		   return (int)(value / scale + 0.5f);
        }
    }
}
