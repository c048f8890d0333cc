using Com.Telerik.Testing.Api.Query;
using Java.Util;

namespace Com.Telerik.Testing.Api.Automation {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='DateAutomation']"
    [global::Android.Runtime.Register("com/telerik/testing/api/automation/DateAutomation", "", "Com.Telerik.Testing.Api.Automation.IDateAutomationInvoker")]
    public interface IDateAutomation : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='DateAutomation']/method[@name='setDate' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.query.Query'] and parameter[2][@type='java.util.Date']]"
        [global::Android.Runtime.Register ("setDate", "(Lcom/telerik/testing/api/query/Query;Ljava/util/Date;)V", "GetSetDate_Lcom_telerik_testing_api_query_Query_Ljava_util_Date_Handler:Com.Telerik.Testing.Api.Automation.IDateAutomationInvoker, AndroidMobileTesting")]
        void SetDate (global::Com.Telerik.Testing.Api.Query.Query p0, Date p1);

    }
}
