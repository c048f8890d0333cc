/*
 * Declares a Java helper with a single member, an int getter backed by getAPILevel.
 */
namespace Com.Telerik.Testing {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing']/interface[@name='SystemUtils']"
    [global::Android.Runtime.Register("com/telerik/testing/SystemUtils", "", "Com.Telerik.Testing.ISystemUtilsInvoker")]
    public interface ISystemUtils : global::Android.Runtime.IJavaObject {

        int APILevel {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='SystemUtils']/method[@name='getAPILevel' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getAPILevel", "()I", "GetGetAPILevelHandler:Com.Telerik.Testing.ISystemUtilsInvoker, AndroidMobileTesting")]
            get;
        }

    }
}
