using System;
using Android.App;
using Android.Runtime;
using Com.Telerik.Testing;
using Com.Telerik.Testing.Executionagent.Provider;

// Plays the app (and, where a job needs it, the host) on the stand-in device, drives each job once
// through the binding and prints what came back.
static class Program {

	static void Main ()
	{
		CacheFiles ();
		var provider = StartHost (new android.app.Activity ("Main"));
		Provider (provider);
		Utilities (provider);
	}

	/// <summary>The host's part: shows the app's screen, starts the instrumentation as Android does and hands the app its provider.</summary>
	static IDependencyProvider StartHost (android.app.Activity screen)
	{
		android.app.Application.current.currentActivity = screen;
		var arguments = new Android.OS.Bundle ();
		arguments.PutString ("run", "example");
		Application.Context.StartInstrumentation (new Android.Content.ComponentName ("com.example.app", "com.telerik.testingextension.MobileTestingInstrumentation"), null, arguments);
		var host = (com.telerik.testingextension.MobileTestingInstrumentation) android.app.Application.current.instrumentation;
		return Java.Lang.Object.GetObject<IDependencyProvider> (Jvm.Vm.NewRef (host.provider), JniHandleOwnership.TransferLocalRef);
	}

	class Greeter : Java.Lang.Object {
		static int made;
		public readonly int Number = ++made;
		public override string ToString () => "greeter #" + Number;
	}

	class GreeterCallback : Java.Lang.Object, IDependencyProviderCallback {
		public Java.Lang.Object Get () => new Greeter ();
	}

	static void Provider (IDependencyProvider provider)
	{
		var greeter = Java.Lang.Class.FromType (typeof (Greeter));
		provider.AddMapping (greeter, greeter);
		Console.WriteLine ("provider get:          " + provider.Get (greeter) + ", then " + provider.Get (greeter));
		var service = Java.Lang.Class.ForName ("java.lang.Runnable");
		provider.AddSingletonMapping (service, new GreeterCallback ());
		var first = provider.GetSingleton (service);
		var second = provider.GetSingleton (service);
		Console.WriteLine ("provider getSingleton: " + first + ", then " + second + (ReferenceEquals (first, second) ? " (the same object)" : " (two objects)"));
	}

	class Greeting : Java.Lang.Object, Java.Lang.IRunnable {
		public readonly IThreadUtils Threads;
		public Greeting (IThreadUtils threads) { Threads = threads; }
		public void Run () => Console.WriteLine ("postSync ran:          a C# runnable, on the UI thread: " + Threads.ExecutingOnUIThread ());
	}

	static void Utilities (IDependencyProvider provider)
	{
		var system = provider.Get (Java.Lang.Class.FromType (typeof (ISystemUtils))).JavaCast<ISystemUtils> ();
		Console.WriteLine ("API level:             " + system.APILevel);
		var label = new android.widget.TextView (android.app.Application.current.currentActivity);
		label.setText ("Hello from a private field");
		var view = Java.Lang.Object.GetObject<Java.Lang.Object> (Jvm.Vm.NewRef (label), JniHandleOwnership.TransferLocalRef);
		var reflection = provider.Get (Java.Lang.Class.FromType (typeof (IReflectionUtils))).JavaCast<IReflectionUtils> ();
		Console.WriteLine ("TextView's text field: " + reflection.GetDeclaredFieldValue (view, "text"));
		var threads = provider.Get (Java.Lang.Class.FromType (typeof (IThreadUtils))).JavaCast<IThreadUtils> ();
		threads.PostSync (new Android.OS.Handler (Android.OS.Looper.MainLooper), new Greeting (threads));
	}

	static void CacheFiles ()
	{
		var resolver = Application.Context.ContentResolver;
		CacheFileHelper.Write (resolver, "{\"command\":\"tap\",\"success\":true}", CacheFileHelper.CacheId.Result);
		CacheFileHelper.Write (resolver, "[{\"command\":\"settext\",\"text\":\"hello\"}]", CacheFileHelper.CacheId.Recording);
		Console.WriteLine ("cache result:    " + CacheFileHelper.Read (resolver, CacheFileHelper.CacheId.Result));
		Console.WriteLine ("cache recording: " + CacheFileHelper.Read (resolver, CacheFileHelper.CacheId.Recording));
		foreach (var uri in new [] { CacheFileContract.ContentUriDefault, CacheFileContract.ContentUriResult, CacheFileContract.ContentUriImage, CacheFileContract.ContentUriRecording })
			Console.WriteLine ("cache uri:       " + uri);
	}
}
