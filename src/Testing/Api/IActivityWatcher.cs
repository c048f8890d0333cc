/*
 * Declares a Java interface that tracks activities. StartWatchingActivitiesInContext takes an
 * android.content.Context, and StopWatching takes nothing. AddListener and RemoveListener manage
 * IActivityChangeListener objects, whose OnActivityChange receives this watcher together with the
 * Activity. CurrentActivity and ScreenshotOfCurrentActivity are read-only getters backed by Java
 * methods, so each read calls across to Java. This interface does not fix a call order, nor what
 * the getters return before watching starts or after it stops.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Com.Telerik.Testing.Api {

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ActivityWatcher']"
    [global::Android.Runtime.Register("com/telerik/testing/api/ActivityWatcher", "", "Com.Telerik.Testing.Api.IActivityWatcherInvoker")]
    public interface IActivityWatcher : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// Returns the platform Android.App.Activity directly, whereas IApplication.CurrentActivity
        /// returns the IActivity wrapper. From the application side, the native activity is reached
        /// through IApplicationInternal.CurrentActivityInternal.NativeActivity instead.
        /// </summary>
        Android.App.Activity CurrentActivity {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ActivityWatcher']/method[@name='getCurrentActivity' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCurrentActivity", "()Landroid/app/Activity;", "GetGetCurrentActivityHandler:Com.Telerik.Testing.Api.IActivityWatcherInvoker, AndroidMobileTesting")]
            get;
        }

        /// <summary>
        /// Typed as a plain string because the Java signature is ()Ljava/lang/String;. The
        /// interface does not state the string's format, so callers depend on what the implementing
        /// class produces, and a Java null arrives as a null string.
        /// </summary>
        string ScreenshotOfCurrentActivity {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ActivityWatcher']/method[@name='getScreenshotOfCurrentActivity' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getScreenshotOfCurrentActivity", "()Ljava/lang/String;", "GetGetScreenshotOfCurrentActivityHandler:Com.Telerik.Testing.Api.IActivityWatcherInvoker, AndroidMobileTesting")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ActivityWatcher']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.api.ActivityChangeListener']]"
        [global::Android.Runtime.Register ("addListener", "(Lcom/telerik/testing/api/ActivityChangeListener;)V", "GetAddListener_Lcom_telerik_testing_api_ActivityChangeListener_Handler:Com.Telerik.Testing.Api.IActivityWatcherInvoker, AndroidMobileTesting")]
        void AddListener (IActivityChangeListener p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ActivityWatcher']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.api.ActivityChangeListener']]"
        [global::Android.Runtime.Register ("removeListener", "(Lcom/telerik/testing/api/ActivityChangeListener;)V", "GetRemoveListener_Lcom_telerik_testing_api_ActivityChangeListener_Handler:Com.Telerik.Testing.Api.IActivityWatcherInvoker, AndroidMobileTesting")]
        void RemoveListener (IActivityChangeListener p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ActivityWatcher']/method[@name='startWatchingActivitiesInContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register ("startWatchingActivitiesInContext", "(Landroid/content/Context;)V", "GetStartWatchingActivitiesInContext_Landroid_content_Context_Handler:Com.Telerik.Testing.Api.IActivityWatcherInvoker, AndroidMobileTesting")]
        void StartWatchingActivitiesInContext (Context p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='ActivityWatcher']/method[@name='stopWatching' and count(parameter)=0]"
        [global::Android.Runtime.Register ("stopWatching", "()V", "GetStopWatchingHandler:Com.Telerik.Testing.Api.IActivityWatcherInvoker, AndroidMobileTesting")]
        void StopWatching ();

    }
}
