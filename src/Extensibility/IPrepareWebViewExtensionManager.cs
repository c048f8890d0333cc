using Android.App;
using Android.Runtime;
using Android.Views;

namespace Com.Telerik.Extensibility
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='PrepareWebViewExtensionManager']"
	[Register ("com/telerik/extensibility/PrepareWebViewExtensionManager", "", "Com.Telerik.Extensibility.IPrepareWebViewExtensionManagerInvoker")]
	public interface IPrepareWebViewExtensionManager : global::Com.Telerik.Extensibility.IExtensionManager {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='PrepareWebViewExtensionManager']/method[@name='getExtensionForView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getExtensionForView", "(Landroid/view/View;)Lcom/telerik/extensibility/PrepareWebViewExtension;", "GetGetExtensionForView_Landroid_view_View_Handler:Com.Telerik.Extensibility.IPrepareWebViewExtensionManagerInvoker, AndroidMobileTesting")]
		global::Com.Telerik.Extensibility.IPrepareWebViewExtension GetExtensionForView (View p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='PrepareWebViewExtensionManager']/method[@name='setInstrumentation' and count(parameter)=1 and parameter[1][@type='android.app.Instrumentation']]"
		[Register ("setInstrumentation", "(Landroid/app/Instrumentation;)V", "GetSetInstrumentation_Landroid_app_Instrumentation_Handler:Com.Telerik.Extensibility.IPrepareWebViewExtensionManagerInvoker, AndroidMobileTesting")]
		void SetInstrumentation (Instrumentation p0);

	}
}
