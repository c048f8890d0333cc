using Android.Runtime;
using Java.Interop;

using Com.Telerik.Testing.Api.Query;

namespace Com.Telerik.Testing.Api.Automation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='NumberValueAutomation']"
	[Register ("com/telerik/testing/api/automation/NumberValueAutomation", "", "Com.Telerik.Testing.Api.Automation.INumberValueAutomationInvoker")]
	public partial interface INumberValueAutomation : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='NumberValueAutomation']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.query.Query'] and parameter[2][@type='double']]"
		[Register ("setValue", "(Lcom/telerik/testing/api/query/Query;D)V", "GetSetValue_Lcom_telerik_testing_api_query_Query_DHandler:Com.Telerik.Testing.Api.Automation.INumberValueAutomationInvoker, AndroidMobileTesting")]
		void SetValue (Com.Telerik.Testing.Api.Query.Query p0, double p1);
	}
}
