using Android.App;
using Android.Runtime;

namespace Com.Telerik.Testing.Api {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ActivityChangeListener']"
    [global::Android.Runtime.Register("com/telerik/testing/api/ActivityChangeListener", "", "Com.Telerik.Testing.Api.IActivityChangeListenerInvoker")]
    public interface IActivityChangeListener : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ActivityChangeListener']/method[@name='onActivityChange' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.ActivityWatcher'] and parameter[2][@type='android.app.Activity']]"
        [global::Android.Runtime.Register ("onActivityChange", "(Lcom/telerik/testing/api/ActivityWatcher;Landroid/app/Activity;)V", "GetOnActivityChange_Lcom_telerik_testing_api_ActivityWatcher_Landroid_app_Activity_Handler:Com.Telerik.Testing.Api.IActivityChangeListenerInvoker, AndroidMobileTesting")]
        void OnActivityChange (IActivityWatcher p0, Activity p1);

    }
}
