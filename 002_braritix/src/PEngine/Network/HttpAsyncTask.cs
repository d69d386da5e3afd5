/*
 * Declares the callback type that asynchronous HTTP requests use to hand back their HttpResponse.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace PEngine.Network
{
    public delegate void AsyncHttpCallback(HttpResponse result);
}
