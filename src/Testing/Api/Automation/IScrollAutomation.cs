using Android.Runtime;
using Java.Interop;

using Com.Telerik.Testing.Api.Query;

namespace Com.Telerik.Testing.Api.Automation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='ScrollAutomation']"
	[Register ("com/telerik/testing/api/automation/ScrollAutomation", "", "Com.Telerik.Testing.Api.Automation.IScrollAutomationInvoker")]
	public partial interface IScrollAutomation : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='ScrollAutomation']/method[@name='scrollToView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("scrollToView", "(Landroid/view/View;)V", "GetScrollToView_Landroid_view_View_Handler:Com.Telerik.Testing.Api.Automation.IScrollAutomationInvoker, AndroidMobileTesting")]
		void ScrollToView (global::Android.Views.View p0);
	}
}
