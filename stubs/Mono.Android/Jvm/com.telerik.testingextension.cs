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
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.ElementAutomation)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.ElementAutomationImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.TextAutomation)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.TextAutomationImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.ToggleAutomation)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.ToggleAutomationImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.SelectAutomation)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.SelectAutomationImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.DateAutomation)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.DateAutomationImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.NumberValueAutomation)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.NumberValueAutomationImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.ScrollAutomation)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.ScrollAutomationImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.PropertyAutomation)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.PropertyAutomationImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.GestureAutomation)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.GestureAutomationImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.MotionEventAutomation)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.MotionEventAutomationImpl)));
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
