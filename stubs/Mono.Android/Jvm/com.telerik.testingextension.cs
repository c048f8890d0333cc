// Stand-in: the bound library's host package com.telerik.testingextension (its instrumentation and automation manager), as the in-process Java VM runs it.
using android.app;
using android.os;
using com.telerik.testing;

namespace com.telerik.testingextension {

	/// <summary>The host: Android starts it as the app's instrumentation.</summary>
	public class MobileTestingInstrumentation : Instrumentation {
		/// <summary>The host's dependency provider, which it hands to the app.</summary>
		public DependencyProvider provider;
		public AutomationManager automationManager;

		public MobileTestingInstrumentation () {}

		public override void onCreate (Bundle arguments)
		{
			provider = new DependencyProviderImpl ();
			Services.Map (provider);
			com.telerik.extensibility.PluginDependencies.initializeDependencyProvider (provider);
			com.telerik.testingrecorder.PluginDependencies.initializeDependencyProvider (provider);
			((com.telerik.extensibility.PrepareWebViewExtensionManager) provider.getSingleton (Jvm.Vm.ClassForType (typeof (com.telerik.extensibility.PrepareWebViewExtensionManager)))).setInstrumentation (this);
			automationManager = new AutomationManager (provider);
			provider.addSingletonMapping (Jvm.Vm.ClassForType (typeof (AutomationManager)), new DependencyProviderImpl.Instance (automationManager));
			automationManager.Instrument_OnCreate (arguments, this);
		}

		public override void onStart () => automationManager.Instrument_OnStart (Application.current.currentActivity);
	}

	/// <summary>The library's own services, mapped into the host's provider at start.</summary>
	static class Services {
		public static void Map (DependencyProvider provider)
		{
			provider.addSingletonMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.Application)), new DependencyProviderImpl.Instance (new com.telerik.testing.api.ApplicationImpl ()));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.NavHashGenerator)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.NavHashGeneratorImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.WebAutomation)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.WebAutomationImpl)));
		}
	}

	public class AutomationManager : java.lang.Object {
		protected readonly DependencyProvider provider;
		MobileTestingInstrumentation instrumentation;
		Bundle arguments;
		Activity startActivity;

		public AutomationManager (DependencyProvider provider) { this.provider = provider; }

		public virtual MobileTestingInstrumentation getInstrumentation () => instrumentation;
		public virtual void setInstrumentation (MobileTestingInstrumentation instrumentation) => this.instrumentation = instrumentation;

		public virtual void Instrument_OnCreate (Bundle arguments, MobileTestingInstrumentation instrumentation)
		{
			this.arguments = arguments;
			setInstrumentation (instrumentation);
		}

		public virtual void Instrument_OnStart (Activity activity) => startActivity = activity;
	}
}
