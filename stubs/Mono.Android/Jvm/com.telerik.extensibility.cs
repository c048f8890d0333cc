// Stand-in: the bound library's web-view extension plug-in, package com.telerik.extensibility, as the in-process Java VM runs it.
using com.telerik.testing;
using Jvm;

namespace com.telerik.extensibility {

	public interface WebViewAutomationExtensionManager {
	}

	public interface PrepareWebViewExtensionManager {
	}

	public class WebViewAutomationExtensionManagerImpl : java.lang.Object, WebViewAutomationExtensionManager {
		public WebViewAutomationExtensionManagerImpl (DependencyProvider provider) {}
	}

	public class PrepareWebViewExtensionManagerImpl : java.lang.Object, PrepareWebViewExtensionManager {
		public PrepareWebViewExtensionManagerImpl (DependencyProvider provider) {}
	}

	public class PluginDependencies : java.lang.Object {
		/// <summary>Maps the plug-in's services into the provider it is given; each manager is one instance for the host.</summary>
		public static void initializeDependencyProvider (DependencyProvider provider)
		{
			provider.addSingletonMapping (Vm.ClassForType (typeof (WebViewAutomationExtensionManager)), new DependencyProviderImpl.Instance (new WebViewAutomationExtensionManagerImpl (provider)));
			provider.addSingletonMapping (Vm.ClassForType (typeof (PrepareWebViewExtensionManager)), new DependencyProviderImpl.Instance (new PrepareWebViewExtensionManagerImpl (provider)));
		}
	}
}
