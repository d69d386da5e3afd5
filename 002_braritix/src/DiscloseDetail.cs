/*
 * Shows a portrait-locked screen whose only content is the DiscloseDetail layout, with no data
 * loading or event handling of its own.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace braritix
{
    [Activity(Label = "DiscloseDetail", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
    public class DiscloseDetail : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.DiscloseDetail);
        }
    }
}
