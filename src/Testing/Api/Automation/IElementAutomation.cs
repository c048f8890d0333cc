/*
 * Declares a Java interface with two members: a getter that returns an org.json.JSONObject, and a
 * method that maps an int to an android.view.View. Both reach the Java methods named in their
 * Register attributes.
 */
using Android.Runtime;
using Android.Views;
using Org.Json;

namespace Com.Telerik.Testing.Api.Automation {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='ElementAutomation']"
    [global::Android.Runtime.Register("com/telerik/testing/api/automation/ElementAutomation", "", "Com.Telerik.Testing.Api.Automation.IElementAutomationInvoker")]
    public interface IElementAutomation : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// The value is an Org.Json.JSONObject, a Java object rather than a string or a .NET JSON
        /// type. Each read of the property calls the Java getter getElements again instead of
        /// returning a stored value.
        /// </summary>
        JSONObject Elements {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='ElementAutomation']/method[@name='getElements' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getElements", "()Lorg/json/JSONObject;", "GetGetElementsHandler:Com.Telerik.Testing.Api.Automation.IElementAutomationInvoker, AndroidMobileTesting")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='ElementAutomation']/method[@name='findViewByIdentifier' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("findViewByIdentifier", "(I)Landroid/view/View;", "GetFindViewByIdentifier_IHandler:Com.Telerik.Testing.Api.Automation.IElementAutomationInvoker, AndroidMobileTesting")]
        View FindViewByIdentifier (int p0);

    }
}
