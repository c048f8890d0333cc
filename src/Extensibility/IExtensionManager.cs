using System;
using Android.Runtime;

namespace Com.Telerik.Extensibility
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='ExtensionManager']"
	[Register ("com/telerik/extensibility/ExtensionManager", "", "Com.Telerik.Extensibility.IExtensionManagerInvoker")]
	public interface IExtensionManager : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='ExtensionManager']/method[@name='loadExtensions' and count(parameter)=0]"
		[Register ("loadExtensions", "()V", "GetLoadExtensionsHandler:Com.Telerik.Extensibility.IExtensionManagerInvoker, AndroidMobileTesting")]
		void LoadExtensions ();
	}
}
