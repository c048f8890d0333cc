/*
 * Declares Java thread helpers. ExecuteAsyncTask runs an android.os.AsyncTask with arguments and
 * returns an AsyncTask, and ExecutingOnUIThread returns a boolean. PostSync takes a Handler and a
 * Runnable, PostToBackgroundThread takes a Runnable and returns a Java.Lang.Thread, and Sleep
 * takes a Java long whose unit is not stated. Runnables must be Java.Lang.IRunnable objects, so
 * managed code passes a Java-backed implementation, such as a Java.Lang.Runnable built from an
 * Action.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Lang;

namespace Com.Telerik.Testing {

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing']/interface[@name='ThreadUtils']"
    [global::Android.Runtime.Register("com/telerik/testing/ThreadUtils", "", "Com.Telerik.Testing.IThreadUtilsInvoker")]
    public interface IThreadUtils : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// The three Java type parameters are erased, so the task is a plain AsyncTask and the
        /// arguments are a Java.Lang.Object array matching [Ljava/lang/Object; in the JNI
        /// signature. Because the elements are Java objects, .NET values must be wrapped first. For
        /// example, to pass the ints 3 and 4, pass new Java.Lang.Integer(3) and new
        /// Java.Lang.Integer(4), which arrive in Java as an Object[] of length two. Passing no
        /// arguments sends an empty array.
        /// </summary>
        [global::Java.Interop.JavaTypeParameters (new global::System.String [] {"TParams", "TProgress", "TResponse"})]
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='ThreadUtils']/method[@name='executeAsyncTask' and count(parameter)=2 and parameter[1][@type='android.os.AsyncTask&lt;TParams, TProgress, TResponse&gt;'] and parameter[2][@type='TParams...']]"
        [global::Android.Runtime.Register ("executeAsyncTask", "(Landroid/os/AsyncTask;[Ljava/lang/Object;)Landroid/os/AsyncTask;", "GetExecuteAsyncTask_Landroid_os_AsyncTask_arrayLjava_lang_Object_Handler:Com.Telerik.Testing.IThreadUtilsInvoker, AndroidMobileTesting")]
        global::Android.OS.AsyncTask ExecuteAsyncTask (global::Android.OS.AsyncTask p0, params global::Java.Lang.Object[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='ThreadUtils']/method[@name='executingOnUIThread' and count(parameter)=0]"
        [global::Android.Runtime.Register ("executingOnUIThread", "()Z", "GetExecutingOnUIThreadHandler:Com.Telerik.Testing.IThreadUtilsInvoker, AndroidMobileTesting")]
        bool ExecutingOnUIThread ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='ThreadUtils']/method[@name='postSync' and count(parameter)=2 and parameter[1][@type='android.os.Handler'] and parameter[2][@type='java.lang.Runnable']]"
        [global::Android.Runtime.Register ("postSync", "(Landroid/os/Handler;Ljava/lang/Runnable;)V", "GetPostSync_Landroid_os_Handler_Ljava_lang_Runnable_Handler:Com.Telerik.Testing.IThreadUtilsInvoker, AndroidMobileTesting")]
        void PostSync (global::Android.OS.Handler p0, global::Java.Lang.IRunnable p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='ThreadUtils']/method[@name='postToBackgroundThread' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
        [global::Android.Runtime.Register ("postToBackgroundThread", "(Ljava/lang/Runnable;)Ljava/lang/Thread;", "GetPostToBackgroundThread_Ljava_lang_Runnable_Handler:Com.Telerik.Testing.IThreadUtilsInvoker, AndroidMobileTesting")]
        global::Java.Lang.Thread PostToBackgroundThread (global::Java.Lang.IRunnable p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='ThreadUtils']/method[@name='sleep' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register ("sleep", "(J)V", "GetSleep_JHandler:Com.Telerik.Testing.IThreadUtilsInvoker, AndroidMobileTesting")]
        void Sleep (long p0);

    }
}
