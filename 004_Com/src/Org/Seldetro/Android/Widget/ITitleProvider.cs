/*
 * Binds the Java TitleProvider interface, so managed code can return a string for an integer
 * index.
 */
using System.Runtime.CompilerServices;
namespace Org.Seldetro.Android.Widget
{
    [global::Android.Runtime.Register("org/seldetro/android/widget/TitleProvider", "", "Org.Seldetro.Android.Widget.ITitleProviderInvoker")]
    public interface ITitleProvider : global::Android.Runtime.IJavaObject, System.IDisposable
    {

        /// <summary>
        /// The JNI signature (I)Ljava/lang/String; takes an int and returns a Java string.
        /// </summary>
        [global::Android.Runtime.Register("getTitle", "(I)Ljava/lang/String;", "GetGetTitle_IHandler:Org.Seldetro.Android.Widget.ITitleProviderInvoker, viewflow")]
        string GetTitle (int p0);

    }
}
