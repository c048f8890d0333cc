/*
 * Extends IApplication with four additions: a second current-activity getter typed as
 * IActivityInternal, methods that add and remove IPrepareWebViewListener objects, and a setter
 * that takes an android.app.Instrumentation. Together with IActivityInternal.NativeActivity, it
 * forms the path from the application wrapper to the platform Activity. The Java method names
 * spell Webview with a lower-case v while the listener type uses WebView. The Register strings
 * must keep that exact spelling for the calls to resolve.
 */
using Android.App;
using Android.Runtime;

namespace Com.Telerik.Testing.Api {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ApplicationInternal']"
    [global::Android.Runtime.Register("com/telerik/testing/api/ApplicationInternal", "", "Com.Telerik.Testing.Api.IApplicationInternalInvoker")]
    public interface IApplicationInternal : global::Com.Telerik.Testing.Api.IApplication {

        /// <summary>
        /// Sits beside the inherited CurrentActivity because that getter returns IActivity. This
        /// one maps to getCurrentActivityInternal and returns IActivityInternal, whose
        /// NativeActivity yields the platform activity. The interface does not require both getters
        /// to return the same activity.
        /// </summary>
        IActivityInternal CurrentActivityInternal {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ApplicationInternal']/method[@name='getCurrentActivityInternal' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCurrentActivityInternal", "()Lcom/telerik/testing/api/ActivityInternal;", "GetGetCurrentActivityInternalHandler:Com.Telerik.Testing.Api.IApplicationInternalInvoker, AndroidMobileTesting")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ApplicationInternal']/method[@name='addPrepareWebviewListener' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.api.PrepareWebViewListener']]"
        [global::Android.Runtime.Register ("addPrepareWebviewListener", "(Lcom/telerik/testing/api/PrepareWebViewListener;)V", "GetAddPrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_Handler:Com.Telerik.Testing.Api.IApplicationInternalInvoker, AndroidMobileTesting")]
        void AddPrepareWebviewListener (IPrepareWebViewListener p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ApplicationInternal']/method[@name='removePrepareWebviewListener' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.api.PrepareWebViewListener']]"
        [global::Android.Runtime.Register ("removePrepareWebviewListener", "(Lcom/telerik/testing/api/PrepareWebViewListener;)V", "GetRemovePrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_Handler:Com.Telerik.Testing.Api.IApplicationInternalInvoker, AndroidMobileTesting")]
        void RemovePrepareWebviewListener (IPrepareWebViewListener p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ApplicationInternal']/method[@name='setInstrumentation' and count(parameter)=1 and parameter[1][@type='android.app.Instrumentation']]"
        [global::Android.Runtime.Register ("setInstrumentation", "(Landroid/app/Instrumentation;)V", "GetSetInstrumentation_Landroid_app_Instrumentation_Handler:Com.Telerik.Testing.Api.IApplicationInternalInvoker, AndroidMobileTesting")]
        void SetInstrumentation (Instrumentation p0);

    }
}
