/*
 * Declares a Java application wrapper whose single getter yields the current activity as the
 * IActivity wrapper; IApplicationInternal builds on it.
 */
using Android.Runtime;

namespace Com.Telerik.Testing.Api {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='Application']"
    [global::Android.Runtime.Register("com/telerik/testing/api/Application", "", "Com.Telerik.Testing.Api.IApplicationInvoker")]
    public interface IApplication : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// Returns IActivity (com/telerik/testing/api/Activity), not android.app.Activity, so only
        /// the title is reachable through it.
        /// </summary>
        IActivity CurrentActivity {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='Application']/method[@name='getCurrentActivity' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCurrentActivity", "()Lcom/telerik/testing/api/Activity;", "GetGetCurrentActivityHandler:Com.Telerik.Testing.Api.IApplicationInvoker, AndroidMobileTesting")]
            get;
        }

    }
}
