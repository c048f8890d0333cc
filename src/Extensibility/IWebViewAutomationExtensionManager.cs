using Android.Views;

namespace Com.Telerik.Extensibility {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='WebViewAutomationExtensionManager']"
    [global::Android.Runtime.Register("com/telerik/extensibility/WebViewAutomationExtensionManager", "", "Com.Telerik.Extensibility.IWebViewAutomationExtensionManagerInvoker")]
    public interface IWebViewAutomationExtensionManager : IExtensionManager {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='WebViewAutomationExtensionManager']/method[@name='getExtensionForView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [global::Android.Runtime.Register ("getExtensionForView", "(Landroid/view/View;)Lcom/telerik/extensibility/WebViewAutomationExtension;", "GetGetExtensionForView_Landroid_view_View_Handler:Com.Telerik.Extensibility.IWebViewAutomationExtensionManagerInvoker, AndroidMobileTesting")]
        IWebViewAutomationExtension GetExtensionForView (View p0);

    }
}
