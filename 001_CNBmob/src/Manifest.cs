using Android.App;
