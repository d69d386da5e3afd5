// Stand-in of Android's android.util.AttributeSet: the XML attributes a view is inflated with.
using System;
using Android.Runtime;

namespace Android.Util
{
	/// <summary>
	/// Declares fewer members than Android's AttributeSet, which also has float, list and
	/// unsigned-int lookups, getIdAttribute, getClassAttribute, getStyleAttribute and
	/// getPositionDescription.
	/// </summary>
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject
	{
		int AttributeCount {
			[Register ("getAttributeCount", "()I", "")] get;
		}

		[Register ("getAttributeName", "(I)Ljava/lang/String;", "")]
		string GetAttributeName (int index);

		[Register ("getAttributeValue", "(I)Ljava/lang/String;", "")]
		string GetAttributeValue (int index);

		[Register ("getAttributeValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		string GetAttributeValue (string namespaceURI, string name);

		[Register ("getAttributeBooleanValue", "(Ljava/lang/String;Ljava/lang/String;Z)Z", "")]
		bool GetAttributeBooleanValue (string namespaceURI, string attribute, bool defaultValue);

		[Register ("getAttributeIntValue", "(Ljava/lang/String;Ljava/lang/String;I)I", "")]
		int GetAttributeIntValue (string namespaceURI, string attribute, int defaultValue);

		[Register ("getAttributeResourceValue", "(Ljava/lang/String;Ljava/lang/String;I)I", "")]
		int GetAttributeResourceValue (string namespaceURI, string attribute, int defaultValue);
	}

	[Register ("android/util/AttributeSet", DoNotGenerateAcw = true)]
	internal sealed class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet
	{
		public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		object Call (string name, string sig, params object [] args) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), name, sig, args);

		public int AttributeCount => Convert.ToInt32 (Call ("getAttributeCount", "()I"));
		public string GetAttributeName (int index) => (string) Call ("getAttributeName", "(I)Ljava/lang/String;", index);
		public string GetAttributeValue (int index) => (string) Call ("getAttributeValue", "(I)Ljava/lang/String;", index);
		public string GetAttributeValue (string namespaceURI, string name) => (string) Call ("getAttributeValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", namespaceURI, name);
		public bool GetAttributeBooleanValue (string namespaceURI, string attribute, bool defaultValue) => Convert.ToBoolean (Call ("getAttributeBooleanValue", "(Ljava/lang/String;Ljava/lang/String;Z)Z", namespaceURI, attribute, defaultValue));
		public int GetAttributeIntValue (string namespaceURI, string attribute, int defaultValue) => Convert.ToInt32 (Call ("getAttributeIntValue", "(Ljava/lang/String;Ljava/lang/String;I)I", namespaceURI, attribute, defaultValue));
		public int GetAttributeResourceValue (string namespaceURI, string attribute, int defaultValue) => Convert.ToInt32 (Call ("getAttributeResourceValue", "(Ljava/lang/String;Ljava/lang/String;I)I", namespaceURI, attribute, defaultValue));
	}
}
