/*
 * Binds the Java FlowIndicator interface so managed classes can implement it and be passed to
 * Java, and implementers also handle the inherited view-switch listener callbacks.
 */
using System.Runtime.CompilerServices;
namespace Org.Seldetro.Android.Widget
{
    [global::Android.Runtime.Register("org/seldetro/android/widget/FlowIndicator", "", "Org.Seldetro.Android.Widget.IFlowIndicatorInvoker")]
    public interface IFlowIndicator : global::Org.Seldetro.Android.Widget.ViewFlow.IViewSwitchListener, global::Android.Runtime.IJavaObject, System.IDisposable
    {

        /// <summary>
        /// The JNI signature (IIII)V means Java passes four ints and expects no result, and the
        /// named invoker handler routes the call to the managed implementation.
        /// </summary>
        [global::Android.Runtime.Register("onScrolled", "(IIII)V", "GetOnScrolled_IIIIHandler:Org.Seldetro.Android.Widget.IFlowIndicatorInvoker, viewflow")]
        void OnScrolled(int p0, int p1, int p2, int p3);

        [global::Android.Runtime.Register("setViewFlow", "(Lorg/seldetro/android/widget/ViewFlow;)V", "GetSetViewFlow_Lorg_seldetro_android_widget_ViewFlow_Handler:Org.Seldetro.Android.Widget.IFlowIndicatorInvoker, viewflow")]
        void SetViewFlow(global::Org.Seldetro.Android.Widget.ViewFlow p0);

    }
}
