/*
 * Extends IActivity with one getter that exposes the underlying android.app.Activity, the last
 * step from IApplicationInternal to the platform activity.
 */
using Android.App;
using Android.Runtime;

namespace Com.Telerik.Testing.Api {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ActivityInternal']"
    [global::Android.Runtime.Register("com/telerik/testing/api/ActivityInternal", "", "Com.Telerik.Testing.Api.IActivityInternalInvoker")]
    public interface IActivityInternal : global::Com.Telerik.Testing.Api.IActivity {

        /// <summary>
        /// Returns the platform Android.App.Activity itself, whereas IActivity only offers the
        /// title through its Java wrapper type.
        /// </summary>
        Android.App.Activity NativeActivity {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ActivityInternal']/method[@name='getNativeActivity' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getNativeActivity", "()Landroid/app/Activity;", "GetGetNativeActivityHandler:Com.Telerik.Testing.Api.IActivityInternalInvoker, AndroidMobileTesting")]
            get;
        }

    }
}
