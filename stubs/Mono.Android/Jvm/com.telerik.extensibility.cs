// Stand-in: the bound library's web-view extension plug-in, package com.telerik.extensibility, as the in-process Java VM runs it.
using System.Collections.Generic;
using android.view;
using com.telerik.testing;
using Jvm;

namespace com.telerik.extensibility {

	public interface ExtensionManager {
		void loadExtensions ();
	}

	/// <summary>An app's automation for a kind of web view: it makes the wrapper that runs script in such a view.</summary>
	public interface WebViewAutomationExtension {
		java.lang.Class getWebViewType ();
		global::com.telerik.testing.api.automation.WebAutomation.WebViewWrapper createWithFindable (global::com.telerik.testing.api.query.Query query);
		global::com.telerik.testing.api.automation.WebAutomation.WebViewWrapper createWithIdentifier (string id);
		void init (DependencyProvider provider);
	}

	/// <summary>An app's preparation of a kind of web view.</summary>
	public interface PrepareWebViewExtension {
		java.lang.Class getWebViewType ();
		void init (android.app.Instrumentation instrumentation, DependencyProvider provider);
		void prepareWebView (View view);
	}

	public interface WebViewAutomationExtensionManager : ExtensionManager {
		WebViewAutomationExtension getExtensionForView (View view);
	}

	public interface PrepareWebViewExtensionManager : ExtensionManager {
		PrepareWebViewExtension getExtensionForView (View view);
		void setInstrumentation (android.app.Instrumentation instrumentation);
	}

	/// <summary>The app's extensions of one kind: the classes that its manifest's meta-data names under the kind's interface name, comma separated.</summary>
	static class Extensions {
		public static List<T> Load<T> ()
		{
			var loaded = new List<T> ();
			var names = android.app.Application.current.getApplicationInfo ().metaData.getString (Vm.ClassForType (typeof (T)).getName ());
			foreach (var name in (names ?? "").Split (',', System.StringSplitOptions.RemoveEmptyEntries | System.StringSplitOptions.TrimEntries))
				loaded.Add ((T) java.lang.Class.forName (name).newInstance ());
			return loaded;
		}

		/// <summary>The first extension whose web-view type the view is an instance of.</summary>
		public static T For<T> (List<T> extensions, View view, System.Func<T, java.lang.Class> type) where T : class
		{
			lock (extensions)
				return extensions.Find (e => type (e).isInstance (view));
		}
	}

	public class WebViewAutomationExtensionManagerImpl : java.lang.Object, WebViewAutomationExtensionManager {
		readonly DependencyProvider provider;
		readonly List<WebViewAutomationExtension> extensions = new List<WebViewAutomationExtension> ();

		public WebViewAutomationExtensionManagerImpl (DependencyProvider provider) { this.provider = provider; }

		/// <summary>Loads the app's extensions afresh and initializes each with the host's provider.</summary>
		public void loadExtensions ()
		{
			var loaded = Extensions.Load<WebViewAutomationExtension> ();
			foreach (var extension in loaded)
				extension.init (provider);
			lock (extensions) {
				extensions.Clear ();
				extensions.AddRange (loaded);
			}
		}

		public WebViewAutomationExtension getExtensionForView (View view) => Extensions.For (extensions, view, e => e.getWebViewType ());
	}

	public class PrepareWebViewExtensionManagerImpl : java.lang.Object, PrepareWebViewExtensionManager {
		readonly DependencyProvider provider;
		readonly List<PrepareWebViewExtension> extensions = new List<PrepareWebViewExtension> ();
		android.app.Instrumentation instrumentation;

		public PrepareWebViewExtensionManagerImpl (DependencyProvider provider) { this.provider = provider; }

		public void setInstrumentation (android.app.Instrumentation instrumentation) => this.instrumentation = instrumentation;

		/// <summary>Loads the app's extensions afresh and initializes each with the host's instrumentation and provider.</summary>
		public void loadExtensions ()
		{
			var loaded = Extensions.Load<PrepareWebViewExtension> ();
			foreach (var extension in loaded)
				extension.init (instrumentation, provider);
			lock (extensions) {
				extensions.Clear ();
				extensions.AddRange (loaded);
			}
		}

		public PrepareWebViewExtension getExtensionForView (View view) => Extensions.For (extensions, view, e => e.getWebViewType ());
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
