// Stand-in: the bound library's host package com.telerik.testingextension (its instrumentation and automation manager), as the in-process Java VM runs it.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using android.app;
using android.os;
using com.telerik.testing;
using com.telerik.testing.serialization;
using com.telerik.testing.teststudioframework.common;
using com.telerik.testingextension.automation;
using com.telerik.testingextension.automation.descriptors;
using Jvm;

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
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.ActivityWatcher)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.ActivityWatcherImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.query.QueryBuilder)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.query.QueryBuilderImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (ReflectionUtils)), Jvm.Vm.ClassForType (typeof (ReflectionUtilsImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (SystemUtils)), Jvm.Vm.ClassForType (typeof (SystemUtilsImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (ThreadUtils)), Jvm.Vm.ClassForType (typeof (ThreadUtilsImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.annotations.AnnotationService)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.annotations.AnnotationServiceImpl)));
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.JsonFormatter)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.JsonFormatterImpl)));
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
			provider.addMapping (Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.WebAutomation)), Jvm.Vm.ClassForType (typeof (com.telerik.testing.api.automation.WebAutomationImpl)));
		}
	}

	/// <summary>The Java annotation that names the command a descriptor class handles and the parameters it requires.</summary>
	public interface HandlesCommand {
		string value ();
		string [] requiredParams ();
		java.lang.Class annotationType ();
	}

	/// <summary>How the stand-in's classes carry @HandlesCommand.</summary>
	[System.AttributeUsage (System.AttributeTargets.Class, Inherited = false)]
	public sealed class Handles : System.Attribute, HandlesCommand {
		readonly string command;
		readonly string [] parameters;
		public Handles (string command, params string [] parameters)
		{
			this.command = command;
			this.parameters = parameters;
		}
		public string value () => command;
		public string [] requiredParams () => parameters;
		public java.lang.Class annotationType () => Vm.ClassForType (typeof (HandlesCommand));
	}

	/// <summary>An app's watcher, given the instrumentation at start.</summary>
	public interface Watcher {
		void Initialize (MobileTestingInstrumentation instrumentation);
	}

	/// <summary>What a command did: whether it succeeded, a message, and the values it read.</summary>
	public class Result : java.lang.Object {
		readonly bool success;
		readonly string message;
		readonly JsonObject values = new JsonObject ();

		public Result (bool success, string message)
		{
			this.success = success;
			this.message = message;
		}

		public bool isSuccess () => success;
		public string getMessage () => message;
		public Result put (string key, string value)
		{
			values [key] = value;
			return this;
		}

		public override string ToString ()
		{
			var json = new JsonObject { ["success"] = success, ["message"] = message };
			foreach (var pair in values)
				json [pair.Key] = pair.Value?.DeepClone ();
			return json.ToJsonString ();
		}
	}

	/// <summary>Runs the runner's commands on the UI thread and sends each Result back to the runner.</summary>
	public class AutomationManager : java.lang.Object {
		protected readonly DependencyProvider provider;
		MobileTestingInstrumentation instrumentation;
		Messenger remote;

		public AutomationManager (DependencyProvider provider) { this.provider = provider; }

		public virtual MobileTestingInstrumentation getInstrumentation () => instrumentation;
		public virtual void setInstrumentation (MobileTestingInstrumentation instrumentation) => this.instrumentation = instrumentation;

		/// <summary>Maps the built-in descriptors and initializes the app's watchers, named by the "watchers" argument (comma-separated Java class names).</summary>
		public virtual void Instrument_OnCreate (Bundle arguments, MobileTestingInstrumentation instrumentation)
		{
			setInstrumentation (instrumentation);
			var mapping = new DescriptorMappingService (provider);
			foreach (var type in Descriptors.BuiltIn)
				mapping.add (Vm.ClassForType (type));
			provider.addSingletonMapping (Vm.ClassForType (typeof (DescriptorMappingService)), new DependencyProviderImpl.Instance (mapping));
			foreach (var name in (arguments?.getString ("watchers") ?? "").Split (',', System.StringSplitOptions.RemoveEmptyEntries | System.StringSplitOptions.TrimEntries))
				((Watcher) java.lang.Class.forName (name).newInstance ()).Initialize (instrumentation);
		}

		public virtual void Instrument_OnStart (Activity activity) {}

		/// <summary>Runs the command the message carries on the UI thread; its replyTo becomes the runner the replies go to.</summary>
		public virtual void sendLocalMessage (Message message)
		{
			if (message.replyTo != null)
				remote = message.replyTo;
			new Handler (Looper.getMainLooper ()).post (new java.lang.ActionRunnable (() => run (message)));
		}

		public virtual void sendRemoteMessage (Message message) => remote?.send (message);

		void run (Message message)
		{
			AutomationMessage command;
			try {
				command = AutomationMessage.fromMessage (message);
			} catch (System.Exception e) {
				reply (message.what, null, new Result (false, "Unreadable command: " + e.Message));
				return;
			}
			var mapping = (DescriptorMappingService) provider.getSingleton (Vm.ClassForType (typeof (DescriptorMappingService)));
			var descriptor = mapping.descriptorForCommand (command.getCommand ());
			if (descriptor == null) {
				reply (command.getId (), command.getCommand (), new Result (false, "No descriptor handles the command " + command.getCommand ()));
				return;
			}
			var parameters = new JSONCoder (provider, command.getParameters ());
			var missing = DescriptorMappingService.annotationOf (Vm.ClassOf (descriptor)).requiredParams ().Where (p => !parameters.has (p)).ToArray ();
			if (missing.Length > 0) {
				reply (command.getId (), command.getCommand (), new Result (false, "Missing required parameters: " + string.Join (", ", missing)));
				return;
			}
			try {
				descriptor.initWithJsonCoder (parameters);
				descriptor.executeCommandAsync (command, new Reply (this, descriptor, command));
			} catch (System.Exception e) {
				reply (command.getId (), command.getCommand (), new Result (false, Vm.Thrown (e).getMessage ()));
			}
		}

		void reply (int id, string command, Result result)
		{
			var json = (JsonObject) JsonNode.Parse (result.ToString ());
			json ["command"] = command;
			sendRemoteMessage (Message.obtain (null, id, json.ToJsonString ()));
		}

		sealed class Reply : java.lang.Object, Descriptor.Callback {
			readonly AutomationManager manager;
			readonly Descriptor descriptor;
			readonly AutomationMessage command;

			public Reply (AutomationManager manager, Descriptor descriptor, AutomationMessage command)
			{
				this.manager = manager;
				this.descriptor = descriptor;
				this.command = command;
			}

			public void reportResult (Result result)
			{
				descriptor.postExecuteCommand (command);
				manager.reply (command.getId (), command.getCommand (), result);
			}
		}
	}
}
