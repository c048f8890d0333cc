/*
 * Exercises the Java dependency provider through its C# binding. A mapped class is built anew on
 * every Get: the provider hands itself to a constructor that asks for it, and Get throws when no
 * constructor fits. A singleton mapping calls its callback once and keeps the result. An unmapped
 * class raises the Java exception, a C# IDependencyProvider receives the mappings each bootstrap
 * registers, and a nested Java class comes back wrapped as its registered C# type.
 */
using System.Collections.Generic;
using Android.Runtime;
using Com.Telerik.Testing;
using Xunit;

namespace AndroidMobileTesting.Tests {

	public class DependencyProviderTests {

		class Greeter : Java.Lang.Object {
		}

		class Greeting : Java.Lang.Object {
			public readonly IDependencyProvider Provider;
			/// <summary>
			/// This constructor lets the provider pass itself in, which the first test checks by
			/// comparing Provider with the provider it asked.
			/// </summary>
			public Greeting (IDependencyProvider provider) { Provider = provider; }
		}

		class Farewell : Java.Lang.Object {
			/// <summary>
			/// With only a string constructor the provider has nothing it can call, so Get on this
			/// class throws a Java Throwable.
			/// </summary>
			public Farewell (string words) {}
		}

		class CountingCallback : Java.Lang.Object, IDependencyProviderCallback {
			public int Calls;
			public Java.Lang.Object Get ()
			{
				// Counts calls so the test can show that two GetSingleton calls build the
				// singleton once.
				Calls++;
				return new Greeter ();
			}
		}

		class RecordingProvider : Java.Lang.Object, IDependencyProvider {
			public readonly List<string> Mapped = new List<string> ();
			/// <summary>
			/// Each mapping is kept as text so a test can compare what a bootstrap registered, and
			/// in which order. Get and GetSingleton return null since nothing is resolved here.
			/// </summary>
			public void AddMapping (Java.Lang.Class p0, Java.Lang.Class p1) => Mapped.Add (p0.Name + " -> " + p1.Name);
			public void AddSingletonMapping (Java.Lang.Class p0, IDependencyProviderCallback p1) => Mapped.Add (p0.Name + " (singleton)");
			public Java.Lang.Object Get (Java.Lang.Class p0) => null;
			public Java.Lang.Object GetSingleton (Java.Lang.Class p0) => null;
		}

		[Fact]
		public void MappedClassesAreNewEachTimeAndSingletonsAreMadeOnce ()
		{
			var provider = Host.Start (new android.app.Activity ("Main"));
			var greeter = Java.Lang.Class.FromType (typeof (Greeter));
			provider.AddMapping (greeter, greeter);
			var first = provider.Get (greeter);
			Assert.IsType<Greeter> (first);
			Assert.NotSame (first, provider.Get (greeter));
			var greeting = Java.Lang.Class.FromType (typeof (Greeting));
			provider.AddMapping (greeting, greeting);
			Assert.Equal (provider, ((Greeting) provider.Get (greeting)).Provider);
			var farewell = Java.Lang.Class.FromType (typeof (Farewell));
			provider.AddMapping (farewell, farewell);
			Assert.ThrowsAny<Java.Lang.Throwable> (() => provider.Get (farewell));

			var callback = new CountingCallback ();
			// The key needn't be the type the callback builds: here Runnable maps to a Greeter.
			var service = Java.Lang.Class.ForName ("java.lang.Runnable");
			provider.AddSingletonMapping (service, callback);
			var single = provider.GetSingleton (service);
			Assert.IsType<Greeter> (single);
			Assert.Same (single, provider.GetSingleton (service));
			Assert.Equal (1, callback.Calls);
		}

		[Fact]
		public void AnUnmappedClassRaisesTheJavaException ()
		{
			var provider = Host.Start (new android.app.Activity ("Main"));
			var e = Assert.Throws<Java.Lang.IllegalArgumentException> (() => provider.Get (Java.Lang.Class.ForName ("java.util.Date")));
			Assert.Contains ("java.util.Date", e.Message);
		}

		[Fact]
		public void ACSharpProviderReceivesEachBootstrapsMappings ()
		{
			var provider = new RecordingProvider ();
			Com.Telerik.Testingrecorder.PluginDependencies.InitializeDependencyProvider (provider);
			// The singleton registration is expected before the class mapping.
			Assert.Equal (new [] { "com.telerik.testingrecorder.TranslationManager (singleton)", "com.telerik.testingrecorder.Recorder -> com.telerik.testingrecorder.RecorderImpl" }, provider.Mapped);
			provider.Mapped.Clear ();
			Com.Telerik.Extensibility.PluginDependencies.InitializeDependencyProvider (provider);
			Assert.Equal (2, provider.Mapped.Count);
		}

		[Fact]
		public void NestedJavaClassesComeBackAsTheirRegisteredTypes ()
		{
			// NewRef makes a JNI local reference, and TransferLocalRef hands its ownership to the
			// wrapper.
			var init = Java.Lang.Object.GetObject<Java.Lang.Object> (Jvm.Vm.NewRef (new com.telerik.testing.DependencyProvider.INIT ()), JniHandleOwnership.TransferLocalRef);
			Assert.IsType<DependencyProviderINIT> (init);
		}
	}
}
