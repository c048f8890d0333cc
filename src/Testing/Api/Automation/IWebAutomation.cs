using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Automation {


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='WebAutomation']"
	[Register ("com/telerik/testing/api/automation/WebAutomation", "", "Com.Telerik.Testing.Api.Automation.IWebAutomationInvoker")]
	public partial interface IWebAutomation : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='WebAutomation']/method[@name='evaluateJavascript' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.automation.WebAutomation.WebViewWrapper'] and parameter[2][@type='java.lang.String']]"
		[Register ("evaluateJavascript", "(Lcom/telerik/testing/api/automation/WebAutomation$WebViewWrapper;Ljava/lang/String;)Ljava/lang/String;", "GetEvaluateJavascript_Lcom_telerik_testing_api_automation_WebAutomation_WebViewWrapper_Ljava_lang_String_Handler:Com.Telerik.Testing.Api.Automation.IWebAutomationInvoker, AndroidMobileTesting")]
		string? EvaluateJavascript (Com.Telerik.Testing.Api.Automation.IWebAutomationWebViewWrapper? p0, string? p1);
	}
}
