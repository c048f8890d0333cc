/*
 * Tests the activity watcher and the application object against the in-process Java VM. Each test
 * starts a host on a one-view "Main" activity and shows other activities through
 * android.app.Application.current. It then checks the C# event, the Java-side listener lists and
 * the current activity. Screens are built as Java objects and wrapped as managed peers through
 * Jvm.Vm.NewRef, so assertions can dereference a handle and compare it with the exact Java object.
 */
using System.Collections.Generic;
using Android.Runtime;
using Com.Telerik.Testing;
using Com.Telerik.Testing.Api;
using Xunit;

namespace AndroidMobileTesting.Tests {

	public class ActivityWatcherTests {

		/// <summary>
		/// Records the title of each activity it is told about, so a test can check that the Java
		/// listener path runs alongside the C# event.
		/// </summary>
		class Listener : Java.Lang.Object, IActivityChangeListener {
			public readonly List<string> Titles = new List<string> ();
			public void OnActivityChange (IActivityWatcher p0, Android.App.Activity p1) => Titles.Add (p1.Title);
		}

		/// <summary>
		/// Does nothing when called; it exists only so its Java-side peer can be added to and
		/// removed from the application's list.
		/// </summary>
		class WebViewListener : Java.Lang.Object, IPrepareWebViewListener {
			public void OnWebViewPrepared (Android.Webkit.WebView p0) {}
		}

		/// <summary>An activity showing one text view with that id name.</summary>
		static android.app.Activity Screen (string title, string id)
		{
			var activity = new android.app.Activity (title);
			var layout = new android.widget.LinearLayout (activity);
			var text = new android.widget.TextView (activity);
			text.setId (android.content.res.Resources.getSystem ().id (id));
			text.setText ("Hello");
			// Left 40 and top 100, with right 1040 and bottom 200, give a 1000x100 view at 40,100,
			// which is the text the screenshot assertion looks for.
			text.layout (40, 100, 1040, 200);
			layout.addView (text);
			activity.setContentView (layout);
			return activity;
		}

		/// <summary>
		/// Takes a new reference to the Java activity and hands it over with TransferLocalRef,
		/// giving a managed Android.App.Activity peer that a C# API can accept.
		/// </summary>
		static Android.App.Activity Managed (android.app.Activity activity) =>
			Java.Lang.Object.GetObject<Android.App.Activity> (Jvm.Vm.NewRef (activity), JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// Subscribes the handler before watching starts, so the first change is caught. The
		/// handler comes back through out so a test can unsubscribe exactly that delegate later.
		/// </summary>
		static (IDependencyProvider, ActivityWatcherImpl) Watch (List<ActivityChangeEventArgs> changes, out System.EventHandler<ActivityChangeEventArgs> handler)
		{
			var provider = Host.Start (Screen ("Main", "greeting"));
			var watcher = new ActivityWatcherImpl (provider);
			handler = (s, e) => changes.Add (e);
			watcher.ActivityChange += handler;
			watcher.StartWatchingActivitiesInContext (Android.App.Application.Context);
			return (provider, watcher);
		}

		[Fact]
		public void EachActivityChangeRaisesTheEventWithTheNewActivity ()
		{
			var changes = new List<ActivityChangeEventArgs> ();
			var (provider, watcher) = Watch (changes, out _);
			var app = provider.GetSingleton (Java.Lang.Class.FromType (typeof (IApplication))).JavaCast<IApplicationInternal> ();
			var hashes = provider.Get (Java.Lang.Class.FromType (typeof (INavHashGenerator))).JavaCast<INavHashGenerator> ();
			var listener = new Listener ();
			watcher.AddListener (listener);
			Assert.Equal ("Main", app.CurrentActivity.TitleFormatted.ToString ());
			Assert.Equal ("Main", watcher.CurrentActivity.Title);
			// The screenshot text shows the view's class, position, size and text, as laid out by
			// Screen.
			Assert.Contains ("TextView 40,100 1000x100 \"Hello\"", watcher.ScreenshotOfCurrentActivity);
			// Takes the hash of the starting screen for the comparisons at the end.
			var mainHash = hashes.Generate (app.CurrentActivityInternal.NativeActivity);

			var second = Screen ("Second", "ok");
			android.app.Application.current.show (second);

			// Showing one activity must raise the event exactly once.
			var change = Assert.Single (changes);
			Assert.Same (watcher, change.P0);
			// Dereferencing the event's activity handle must give back the very Java object that
			// was shown, not a copy.
			Assert.Same (second, Jvm.Vm.Deref (change.P1.Handle));
			Assert.Equal (new [] { "Second" }, listener.Titles);
			Assert.Equal ("Second", app.CurrentActivity.TitleFormatted.ToString ());
			// A screen with a different title and view id must hash differently.
			Assert.NotEqual (mainHash, hashes.Generate (change.P1));
			// A screen titled differently but with the same "greeting" view id must hash the same
			// as the first one.
			Assert.Equal (mainHash, hashes.Generate (Managed (Screen ("Main again", "greeting"))));
		}

		[Fact]
		public void RemovingTheLastHandlerRemovesTheJavaListener ()
		{
			var changes = new List<ActivityChangeEventArgs> ();
			var (_, watcher) = Watch (changes, out var first);
			var second = 0;
			System.EventHandler<ActivityChangeEventArgs> counting = (s, e) => second++;
			watcher.ActivityChange += counting;
			var java = (com.telerik.testing.api.ActivityWatcherImpl) Jvm.Vm.Deref (watcher.Handle);
			// Two C# handlers are attached, yet the Java side holds a single listener for the
			// event.
			Assert.Single (java.listeners);

			// Once the first handler is removed it sees no more changes, while the counting
			// handler still runs once.
			watcher.ActivityChange -= first;
			android.app.Application.current.show (Screen ("Second", "ok"));
			Assert.Empty (changes);
			Assert.Equal (1, second);

			watcher.ActivityChange -= counting;
			// Removing the last C# handler also empties the Java listener list.
			Assert.Empty (java.listeners);
			// Subscribing again must register a Java listener again, so the next show counts.
			watcher.ActivityChange += counting;
			android.app.Application.current.show (Screen ("Third", "ok"));
			Assert.Equal (2, second);
		}

		[Fact]
		public void StopWatchingEndsTheEvents ()
		{
			var changes = new List<ActivityChangeEventArgs> ();
			var (_, watcher) = Watch (changes, out _);
			watcher.StopWatching ();
			android.app.Application.current.show (Screen ("Second", "ok"));
			Assert.Empty (changes);
			// After StopWatching, the watcher still reports the activity it had, not the one shown
			// afterwards.
			Assert.Equal ("Main", watcher.CurrentActivity.Title);
		}

		[Fact]
		public void TheApplicationHoldsPrepareWebViewListenersAndTheInstrumentation ()
		{
			var provider = Host.Start (Screen ("Main", "greeting"));
			var app = provider.GetSingleton (Java.Lang.Class.FromType (typeof (IApplication))).JavaCast<IApplicationInternal> ();
			var java = (com.telerik.testing.api.ApplicationImpl) Jvm.Vm.Deref (app.Handle);
			var listener = new WebViewListener ();
			app.AddPrepareWebviewListener (listener);
			// The Java list must hold the listener's own Java peer, found by dereferencing its
			// handle.
			Assert.Same (Jvm.Vm.Deref (listener.Handle), Assert.Single (java.prepareWebViewListeners));
			app.RemovePrepareWebviewListener (listener);
			Assert.Empty (java.prepareWebViewListeners);

			var host = android.app.Application.current.instrumentation;
			// Wraps the host's Java instrumentation as a managed peer, so the assertion below can
			// check that the application stores that same Java object.
			app.SetInstrumentation (Java.Lang.Object.GetObject<Android.App.Instrumentation> (Jvm.Vm.NewRef (host), JniHandleOwnership.TransferLocalRef));
			Assert.Same (host, java.instrumentation);
		}
	}
}
