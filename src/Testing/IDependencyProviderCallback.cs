/*
 * Declares the Java nested interface DependencyProvider$Callback, whose single parameterless Get
 * returns an object; IDependencyProvider.AddSingletonMapping accepts it.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Lang.Reflect;

namespace Com.Telerik.Testing {

    /// <summary>
    /// The JNI name contains a dollar sign because Callback is nested inside DependencyProvider in
    /// Java. T is erased, so Get returns Java.Lang.Object.
    /// </summary>
    [global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
    [global::Android.Runtime.Register ("com/telerik/testing/DependencyProvider$Callback", "", "Com.Telerik.Testing.IDependencyProviderCallbackInvoker")]
    public interface IDependencyProviderCallback : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='DependencyProvider.Callback']/method[@name='get' and count(parameter)=0]"
        [global::Android.Runtime.Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Com.Telerik.Testing.IDependencyProviderCallbackInvoker, AndroidMobileTesting")]
        global::Java.Lang.Object Get ();

    }
}
