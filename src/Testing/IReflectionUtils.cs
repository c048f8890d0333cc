/*
 * Declares a Java reflection helper whose members name classes, fields and methods with strings.
 * GetClassWithName turns a name into a Java.Lang.Class. GetDeclaredField, GetDeclaredMethod and
 * GetMethod take that Class plus a member name. GetDeclaredFieldValue and InstanceOf start from an
 * object instance instead. All results are Java reflection types (Java.Lang.Class,
 * Java.Lang.Reflect.Field, Java.Lang.Reflect.Method), not System.Reflection ones, so they cannot
 * be mixed with .NET reflection. One path is GetClassWithName, then a method lookup on the
 * returned class.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Lang.Reflect;

namespace Com.Telerik.Testing {

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing']/interface[@name='ReflectionUtils']"
    [global::Android.Runtime.Register("com/telerik/testing/ReflectionUtils", "", "Com.Telerik.Testing.IReflectionUtilsInvoker")]
    public interface IReflectionUtils : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='ReflectionUtils']/method[@name='getClassWithName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getClassWithName", "(Ljava/lang/String;)Ljava/lang/Class;", "GetGetClassWithName_Ljava_lang_String_Handler:Com.Telerik.Testing.IReflectionUtilsInvoker, AndroidMobileTesting")]
        global::Java.Lang.Class GetClassWithName (string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='ReflectionUtils']/method[@name='getDeclaredField' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getDeclaredField", "(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/reflect/Field;", "GetGetDeclaredField_Ljava_lang_Class_Ljava_lang_String_Handler:Com.Telerik.Testing.IReflectionUtilsInvoker, AndroidMobileTesting")]
        global::Java.Lang.Reflect.Field GetDeclaredField (global::Java.Lang.Class p0, string p1);

        /// <summary>
        /// T is erased, so the value comes back as Java.Lang.Object and the caller must cast it.
        /// Unlike GetDeclaredField, the first argument is the instance whose field is read, not its
        /// Class. In the method lookups below, params Java.Lang.Class[] maps to the Java varargs
        /// array [Ljava/lang/Class;. Passing no extra arguments sends an empty array, matching a
        /// parameterless method, while passing two Class objects matches a method with two
        /// parameters of those types.
        /// </summary>
        [global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='ReflectionUtils']/method[@name='getDeclaredFieldValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getDeclaredFieldValue", "(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/Object;", "GetGetDeclaredFieldValue_Ljava_lang_Object_Ljava_lang_String_Handler:Com.Telerik.Testing.IReflectionUtilsInvoker, AndroidMobileTesting")]
        global::Java.Lang.Object GetDeclaredFieldValue (global::Java.Lang.Object p0, string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='ReflectionUtils']/method[@name='getDeclaredMethod' and count(parameter)=3 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Class...']]"
        [global::Android.Runtime.Register ("getDeclaredMethod", "(Ljava/lang/Class;Ljava/lang/String;[Ljava/lang/Class;)Ljava/lang/reflect/Method;", "GetGetDeclaredMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_Handler:Com.Telerik.Testing.IReflectionUtilsInvoker, AndroidMobileTesting")]
        global::Java.Lang.Reflect.Method GetDeclaredMethod (global::Java.Lang.Class p0, string p1, params global::Java.Lang.Class[] p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='ReflectionUtils']/method[@name='getMethod' and count(parameter)=3 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Class...']]"
        [global::Android.Runtime.Register ("getMethod", "(Ljava/lang/Class;Ljava/lang/String;[Ljava/lang/Class;)Ljava/lang/reflect/Method;", "GetGetMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_Handler:Com.Telerik.Testing.IReflectionUtilsInvoker, AndroidMobileTesting")]
        global::Java.Lang.Reflect.Method GetMethod (global::Java.Lang.Class p0, string p1, params global::Java.Lang.Class[] p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing']/interface[@name='ReflectionUtils']/method[@name='instanceOf' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("instanceOf", "(Ljava/lang/Object;Ljava/lang/String;)Z", "GetInstanceOf_Ljava_lang_Object_Ljava_lang_String_Handler:Com.Telerik.Testing.IReflectionUtilsInvoker, AndroidMobileTesting")]
        bool InstanceOf (global::Java.Lang.Object p0, string p1);

    }
}
