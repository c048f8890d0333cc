using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension {


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testingextension']/interface[@name='HandlesCommand']"
	[Register ("com/telerik/testingextension/HandlesCommand", "", "Com.Telerik.Testingextension.IHandlesCommandInvoker")]
	public partial interface IHandlesCommand : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension']/interface[@name='HandlesCommand']/method[@name='requiredParams' and count(parameter)=0]"
		[Register ("requiredParams", "()[Ljava/lang/String;", "GetRequiredParamsHandler:Com.Telerik.Testingextension.IHandlesCommandInvoker, AndroidMobileTesting")]
		string[]? RequiredParams ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension']/interface[@name='HandlesCommand']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Telerik.Testingextension.IHandlesCommandInvoker, AndroidMobileTesting")]
		string? Value ();
	}
}
