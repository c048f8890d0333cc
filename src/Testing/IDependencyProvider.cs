/*
 * Declares a Java provider keyed by class. AddMapping pairs a Java class with a second class, and
 * AddSingletonMapping pairs a class with an IDependencyProviderCallback. Get and GetSingleton take
 * a class and return an object. Java's type parameter T is erased on the managed side, so keys are
 * Java.Lang.Class objects and results come back as Java.Lang.Object, which callers must convert
 * themselves.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Lang.Reflect;

namespace Com.Telerik.Testing {

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing']/interface[@name='DependencyProvider']"
    [global::Android.Runtime.Register("com/telerik/testing/DependencyProvider", "", "Com.Telerik.Testing.IDependencyProviderInvoker")]
    public interface IDependencyProvider : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// In Java the second class must be T or a subtype of it (Class&lt;? extends T&gt;). Here
        /// both arguments are plain Java.Lang.Class values, so nothing on the managed side checks
        /// that relation before the call reaches Java.
        /// </summary>
        [global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='DependencyProvider']/method[@name='addMapping' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;T&gt;'] and parameter[2][@type='java.lang.Class&lt;? extends T&gt;']]"
        [global::Android.Runtime.Register ("addMapping", "(Ljava/lang/Class;Ljava/lang/Class;)V", "GetAddMapping_Ljava_lang_Class_Ljava_lang_Class_Handler:Com.Telerik.Testing.IDependencyProviderInvoker, AndroidMobileTesting")]
        void AddMapping (global::Java.Lang.Class p0, global::Java.Lang.Class p1);

        /// <summary>
        /// The callback must produce T or a subtype in Java, but its managed Get returns
        /// Java.Lang.Object, so this too goes unchecked here.
        /// </summary>
        [global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='DependencyProvider']/method[@name='addSingletonMapping' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;T&gt;'] and parameter[2][@type='com.telerik.testing.DependencyProvider.Callback&lt;? extends T&gt;']]"
        [global::Android.Runtime.Register ("addSingletonMapping", "(Ljava/lang/Class;Lcom/telerik/testing/DependencyProvider$Callback;)V", "GetAddSingletonMapping_Ljava_lang_Class_Lcom_telerik_testing_DependencyProvider_Callback_Handler:Com.Telerik.Testing.IDependencyProviderInvoker, AndroidMobileTesting")]
        void AddSingletonMapping (global::Java.Lang.Class p0, IDependencyProviderCallback p1);

        /// <summary>
        /// Returns Java.Lang.Object. Convert with JavaCast&lt;T&gt;() when T is a bound Java
        /// interface, since a plain C# cast on a Java object may fail.
        /// </summary>
        [global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='DependencyProvider']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
        [global::Android.Runtime.Register ("get", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGet_Ljava_lang_Class_Handler:Com.Telerik.Testing.IDependencyProviderInvoker, AndroidMobileTesting")]
        global::Java.Lang.Object Get (global::Java.Lang.Class p0);

        /// <summary>
        /// Has the same erased signature as Get; any difference between the two lookups lies in the
        /// Java implementation, not in this declaration.
        /// </summary>
        [global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='DependencyProvider']/method[@name='getSingleton' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
        [global::Android.Runtime.Register ("getSingleton", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetSingleton_Ljava_lang_Class_Handler:Com.Telerik.Testing.IDependencyProviderInvoker, AndroidMobileTesting")]
        global::Java.Lang.Object GetSingleton (global::Java.Lang.Class p0);

    }
}
