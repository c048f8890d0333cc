/*
 * Declares the managed side of a Java interface for an extension that works with web views.
 * WebViewType reports a Java class, and two factory methods each build a
 * WebAutomation$WebViewWrapper, seen here as IWebAutomationWebViewWrapper: one from a Query, one
 * from a string. Init receives an IDependencyProvider. Each member's Register attribute pairs it
 * with a Java method name and a JNI signature, which lets the runtime route calls between the Java
 * and managed sides.
 */
using Com.Telerik.Testing.Api.Automation;
using Com.Telerik.Testing.Api.Query;
using Com.Telerik.Testing;
using System;

namespace Com.Telerik.Extensibility {
    /// <summary>
    /// The first argument is the JNI name of the Java interface. The empty second argument means no
    /// constructor signature applies to an interface. The third names the invoker type that wraps a
    /// Java object implementing this interface when it reaches managed code.
    /// </summary>
    [global::Android.Runtime.Register ("com/telerik/extensibility/WebViewAutomationExtension", "", "Com.Telerik.Extensibility.IWebViewAutomationExtensionInvoker")]
    public interface IWebViewAutomationExtension : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// Returns a Java.Lang.Class, not a System.Type, because the getter maps to getWebViewType
        /// with the signature ()Ljava/lang/Class;. Any type check against it must therefore use
        /// Java class objects.
        /// </summary>
        global::Java.Lang.Class WebViewType {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='WebViewAutomationExtension']/method[@name='getWebViewType' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getWebViewType", "()Ljava/lang/Class;", "GetGetWebViewTypeHandler:Com.Telerik.Extensibility.IWebViewAutomationExtensionInvoker, AndroidMobileTesting")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='WebViewAutomationExtension']/method[@name='createWithFindable' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.api.query.Query']]"
        [global::Android.Runtime.Register ("createWithFindable", "(Lcom/telerik/testing/api/query/Query;)Lcom/telerik/testing/api/automation/WebAutomation$WebViewWrapper;", "GetCreateWithFindable_Lcom_telerik_testing_api_query_Query_Handler:Com.Telerik.Extensibility.IWebViewAutomationExtensionInvoker, AndroidMobileTesting")]
        IWebAutomationWebViewWrapper CreateWithFindable (global::Com.Telerik.Testing.Api.Query.Query p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='WebViewAutomationExtension']/method[@name='createWithIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("createWithIdentifier", "(Ljava/lang/String;)Lcom/telerik/testing/api/automation/WebAutomation$WebViewWrapper;", "GetCreateWithIdentifier_Ljava_lang_String_Handler:Com.Telerik.Extensibility.IWebViewAutomationExtensionInvoker, AndroidMobileTesting")]
        IWebAutomationWebViewWrapper CreateWithIdentifier (string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='WebViewAutomationExtension']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.DependencyProvider']]"
        [global::Android.Runtime.Register ("init", "(Lcom/telerik/testing/DependencyProvider;)V", "GetInit_Lcom_telerik_testing_DependencyProvider_Handler:Com.Telerik.Extensibility.IWebViewAutomationExtensionInvoker, AndroidMobileTesting")]
        void Init (IDependencyProvider p0);

    }
}
