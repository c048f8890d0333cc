using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Com.Telerik.Testing.Annotations {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.annotations']/interface[@name='AnnotationService']"
    [global::Android.Runtime.Register("com/telerik/testing/annotations/AnnotationService", "", "Com.Telerik.Testing.Annotations.IAnnotationServiceInvoker")]
    public interface IAnnotationService : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.annotations']/interface[@name='AnnotationService']/method[@name='clear' and count(parameter)=0]"
        [global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:Com.Telerik.Testing.Annotations.IAnnotationServiceInvoker, AndroidMobileTesting")]
        void Clear ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.annotations']/interface[@name='AnnotationService']/method[@name='display' and count(parameter)=0]"
        [global::Android.Runtime.Register ("display", "()V", "GetDisplayHandler:Com.Telerik.Testing.Annotations.IAnnotationServiceInvoker, AndroidMobileTesting")]
        void Display ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.annotations']/interface[@name='AnnotationService']/method[@name='highlightMotionEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [global::Android.Runtime.Register ("highlightMotionEvent", "(Landroid/view/MotionEvent;)V", "GetHighlightMotionEvent_Landroid_view_MotionEvent_Handler:Com.Telerik.Testing.Annotations.IAnnotationServiceInvoker, AndroidMobileTesting")]
        void HighlightMotionEvent (MotionEvent p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.annotations']/interface[@name='AnnotationService']/method[@name='highlightRect' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
        [global::Android.Runtime.Register ("highlightRect", "(Landroid/graphics/RectF;)V", "GetHighlightRect_Landroid_graphics_RectF_Handler:Com.Telerik.Testing.Annotations.IAnnotationServiceInvoker, AndroidMobileTesting")]
        void HighlightRect (RectF p0);

    }
}
