using Android.Runtime;
using Java.Interop;

using Com.Telerik.Testing.Api.Query;

namespace Com.Telerik.Testing.Api.Automation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='ToggleAutomation']"
	[Register ("com/telerik/testing/api/automation/ToggleAutomation", "", "Com.Telerik.Testing.Api.Automation.IToggleAutomationInvoker")]
	public partial interface IToggleAutomation : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='ToggleAutomation']/method[@name='setChecked' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.query.Query'] and parameter[2][@type='boolean']]"
		[Register ("setChecked", "(Lcom/telerik/testing/api/query/Query;Z)V", "GetSetChecked_Lcom_telerik_testing_api_query_Query_ZHandler:Com.Telerik.Testing.Api.Automation.IToggleAutomationInvoker, AndroidMobileTesting")]
		void SetChecked (Com.Telerik.Testing.Api.Query.Query p0, bool p1);
	}
}
