using Android.Runtime;
using Com.Telerik.Testing;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace AndroidMobileTesting.Tests {

	/// <summary>The host's part: shows the app's screen on the stand-in device, starts the instrumentation as Android does, and hands the app its provider.</summary>
	static class Host {
		public const string Instrumentation = "com.telerik.testingextension.MobileTestingInstrumentation";

		public static IDependencyProvider Start (android.app.Activity screen, string watchers = null)
		{
			android.app.Application.current.currentActivity = screen;
			var arguments = new Android.OS.Bundle ();
			arguments.PutString ("run", "tests");
			arguments.PutString ("watchers", watchers);
			Android.App.Application.Context.StartInstrumentation (new Android.Content.ComponentName ("com.example.app", Instrumentation), null, arguments);
			var host = (com.telerik.testingextension.MobileTestingInstrumentation) android.app.Application.current.instrumentation;
			return Java.Lang.Object.GetObject<IDependencyProvider> (Jvm.Vm.NewRef (host.provider), JniHandleOwnership.TransferLocalRef);
		}
	}
}
