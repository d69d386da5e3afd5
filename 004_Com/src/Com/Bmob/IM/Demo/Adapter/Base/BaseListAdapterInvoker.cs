/*
 * Wraps an existing Java object as a managed BaseListAdapter and forwards bindView across JNI,
 * looking the Java method ID up once and reusing it.
 */
using System;

using Java.Lang;
using Android.Views;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
namespace Com.Bmob.IM.Demo.Adapter.Base 
{
		[Android.Runtime.Register ("com/bmob/im/demo/adapter/base/BaseListAdapter", DoNotGenerateAcw = true)]
		internal class BaseListAdapterInvoker : BaseListAdapter
		{
			static IntPtr id_bindView_ILandroid_view_View_Landroid_view_ViewGroup_;

			public BaseListAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			protected override System.Type ThresholdType {
				get { return typeof (BaseListAdapterInvoker); }
			}

			[Android.Runtime.Register ("bindView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetBindView_ILandroid_view_View_Landroid_view_ViewGroup_Handler")]
			public override View BindView (int p0, View p1, ViewGroup p2)
			{
				// The ID is resolved against the base Java class on the first call. Zero means it
				// has not been resolved yet, so concurrent first calls only repeat the lookup.
				if (id_bindView_ILandroid_view_View_Landroid_view_ViewGroup_ == IntPtr.Zero)
					id_bindView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (BaseListAdapter.class_ref, "bindView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;");
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// no separate delete is needed. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<View> (JNIEnv.CallObjectMethod (Handle, id_bindView_ILandroid_view_View_Landroid_view_ViewGroup_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			}
		}
}
