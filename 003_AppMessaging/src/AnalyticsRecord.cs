using System;
using Android.Runtime;
namespace App.Messaging {
    [Register ("u/aly/W", DoNotGenerateAcw=true)]
    public partial class AnalyticsRecord : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.ICloneable {
    }
}
