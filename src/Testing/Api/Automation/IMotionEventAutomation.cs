using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Automation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='MotionEventAutomation']"
	[Register ("com/telerik/testing/api/automation/MotionEventAutomation", "", "Com.Telerik.Testing.Api.Automation.IMotionEventAutomationInvoker")]
	public partial interface IMotionEventAutomation : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='MotionEventAutomation']/method[@name='dispatchEvents' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.telerik.testing.api.automation.MotionEventAutomation.EventData...']]"
		[Register ("dispatchEvents", "(Landroid/view/View;[Lcom/telerik/testing/api/automation/MotionEventAutomation$EventData;)V", "GetDispatchEvents_Landroid_view_View_arrayLcom_telerik_testing_api_automation_MotionEventAutomation_EventData_Handler:Com.Telerik.Testing.Api.Automation.IMotionEventAutomationInvoker, AndroidMobileTesting")]
		void DispatchEvents (global::Android.Views.View p0, MotionEventAutomationEventData[] p1);
	}
}
