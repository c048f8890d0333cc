/*
 * Binds a Java extension interface so .NET code can call, or implement, an object that prepares a
 * view for testing. Each Register attribute maps a member to its Java method name and JNI
 * signature, and names an invoker type whose handler forwards the call to the underlying Java
 * object. Init takes an Instrumentation and a dependency provider. PrepareWebView takes an Android
 * View.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Views;

namespace Com.Telerik.Extensibility
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='PrepareWebViewExtension']"
	[Register ("com/telerik/extensibility/PrepareWebViewExtension", "", "Com.Telerik.Extensibility.IPrepareWebViewExtensionInvoker")]
	public interface IPrepareWebViewExtension : IJavaObject, IDisposable {

		/// <summary>
		/// Read-only property bound to the Java getter getWebViewType, so its value is a
		/// java.lang.Class object rather than a System.Type.
		/// </summary>
		Java.Lang.Class WebViewType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='PrepareWebViewExtension']/method[@name='getWebViewType' and count(parameter)=0]"
			[Register ("getWebViewType", "()Ljava/lang/Class;", "GetGetWebViewTypeHandler:Com.Telerik.Extensibility.IPrepareWebViewExtensionInvoker, AndroidMobileTesting")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='PrepareWebViewExtension']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.app.Instrumentation'] and parameter[2][@type='com.telerik.testing.DependencyProvider']]"
		[Register ("init", "(Landroid/app/Instrumentation;Lcom/telerik/testing/DependencyProvider;)V", "GetInit_Landroid_app_Instrumentation_Lcom_telerik_testing_DependencyProvider_Handler:Com.Telerik.Extensibility.IPrepareWebViewExtensionInvoker, AndroidMobileTesting")]
		void Init (Instrumentation p0, Com.Telerik.Testing.IDependencyProvider p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='PrepareWebViewExtension']/method[@name='prepareWebView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("prepareWebView", "(Landroid/view/View;)V", "GetPrepareWebView_Landroid_view_View_Handler:Com.Telerik.Extensibility.IPrepareWebViewExtensionInvoker, AndroidMobileTesting")]
		void PrepareWebView (View p0);

	}
}
