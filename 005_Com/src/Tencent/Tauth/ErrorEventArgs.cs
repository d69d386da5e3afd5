/*
 * Event data that keeps the single UiError given to the constructor and returns it unchanged, null
 * included, through P0.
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
	public class ErrorEventArgs : EventArgs {
		public ErrorEventArgs (UiError p0) {
			this.p0 = p0;
		}
		UiError p0;
		public UiError P0 {
			get {
				return p0;
			}
		}
	}
}
