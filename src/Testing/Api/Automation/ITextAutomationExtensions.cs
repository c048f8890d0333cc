/*
 * Adds overloads to three ITextAutomation methods that take a managed string, wrap it as a Java
 * string and forward it to the interface methods that take an ICharSequence.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Automation
{
	public static class ITextAutomationExtensions {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='TextAutomation']/method[@name='hardwareTypeText' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.query.Query'] and parameter[2][@type='java.lang.String']]"
		public static unsafe void HardwareTypeText (this global::Com.Telerik.Testing.Api.Automation.ITextAutomation self, global::Com.Telerik.Testing.Api.Query.Query p0, string p1)
		{
			// Java.Lang.String implements ICharSequence, so wrapping p1 lets the managed string
			// reach the interface method. A null string stays null and is passed on as null.
			global::Java.Lang.String native_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			self.HardwareTypeText (p0, native_p1);
			// The wrapper exists only for this call, so it is disposed right after to release its
			// Java reference without waiting for the garbage collector.
			if (native_p1 != null)
				native_p1.Dispose ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='TextAutomation']/method[@name='setText' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.query.Query'] and parameter[2][@type='java.lang.String']]"
		public static unsafe void SetText (this global::Com.Telerik.Testing.Api.Automation.ITextAutomation self, global::Com.Telerik.Testing.Api.Query.Query p0, string p1)
		{
			// Same conversion and disposal as in HardwareTypeText, forwarding to SetText.
			global::Java.Lang.String native_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			self.SetText (p0, native_p1);
			if (native_p1 != null)
				native_p1.Dispose ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='TextAutomation']/method[@name='softwareTypeText' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.query.Query'] and parameter[2][@type='java.lang.String']]"
		public static unsafe void SoftwareTypeText (this global::Com.Telerik.Testing.Api.Automation.ITextAutomation self, global::Com.Telerik.Testing.Api.Query.Query p0, string p1)
		{
			// Same conversion and disposal as in HardwareTypeText, forwarding to SoftwareTypeText.
			global::Java.Lang.String native_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			self.SoftwareTypeText (p0, native_p1);
			if (native_p1 != null)
				native_p1.Dispose ();
		}

	}
}
