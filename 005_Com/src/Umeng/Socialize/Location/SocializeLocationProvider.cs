/*
 * Binds a Java location-provider interface whose single member returns an Android Location object
 * through a read-only property.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Socialize.Location {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.socialize.location']/interface[@name='SocializeLocationProvider']"
	[Register ("com/umeng/socialize/location/SocializeLocationProvider", "", "Com.Umeng.Socialize.Location.ISocializeLocationProviderInvoker")]
	public interface ISocializeLocationProvider : IJavaObject, IDisposable {

		/// <summary>
		/// Maps to getLocation with signature ()Landroid/location/Location;. A null from Java
		/// arrives as null, and with no setter registered, the implementing object alone decides
		/// the value.
		/// </summary>
		global::Android.Locations.Location Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.socialize.location']/interface[@name='SocializeLocationProvider']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler:Com.Umeng.Socialize.Location.ISocializeLocationProviderInvoker, umeng")]
			get;
		}

	}
}
