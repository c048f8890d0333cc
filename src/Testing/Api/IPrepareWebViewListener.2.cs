using Android.Runtime;
using Android.Webkit;

namespace Com.Telerik.Testing.Api {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='PrepareWebViewListener']"
    [global::Android.Runtime.Register("com/telerik/testing/api/PrepareWebViewListener", "", "Com.Telerik.Testing.Api.IPrepareWebViewListenerInvoker")]
    public interface IPrepareWebViewListener : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='PrepareWebViewListener']/method[@name='onWebViewPrepared' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
        [global::Android.Runtime.Register ("onWebViewPrepared", "(Landroid/webkit/WebView;)V", "GetOnWebViewPrepared_Landroid_webkit_WebView_Handler:Com.Telerik.Testing.Api.IPrepareWebViewListenerInvoker, AndroidMobileTesting")]
        void OnWebViewPrepared (WebView p0);

    }
}
