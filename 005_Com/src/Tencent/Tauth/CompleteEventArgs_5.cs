/*
 * Event data that keeps the single Java object given to the constructor and returns it unchanged,
 * null included, through the read-only P0.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Locations;
using Java.Interop;
namespace Com.Tencent.Tauth {
	public class CompleteEventArgs_5 : EventArgs {
		public CompleteEventArgs_5 (Java.Lang.Object p0) {
			this.p0 = p0;
		}
		Java.Lang.Object p0;
		public Java.Lang.Object P0 {
			get {
				return p0;
			}
		}
	}
}
