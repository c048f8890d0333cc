/*
 * Exposes the title of the Java activity wrapper type com/telerik/testing/api/Activity, which
 * IActivityInternal extends.
 */
using Java.Lang;

namespace Com.Telerik.Testing.Api {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='Activity']"
    [global::Android.Runtime.Register("com/telerik/testing/api/Activity", "", "Com.Telerik.Testing.Api.IActivityInvoker")]
    public interface IActivity : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// Typed as ICharSequence because the Java getter returns a CharSequence, which may carry
        /// styling spans; call ToString() to get plain text.
        /// </summary>
        Java.Lang.ICharSequence TitleFormatted {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='Activity']/method[@name='getTitle' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getTitle", "()Ljava/lang/CharSequence;", "GetGetTitleHandler:Com.Telerik.Testing.Api.IActivityInvoker, AndroidMobileTesting")]
            get;
        }

    }
}
