/*
 * These tests exercise the helper services that a started testing host hands out for an app
 * screen: system, reflection, thread, annotation and JSON utilities, plus the wrapper exception
 * type. Each test builds a one-label activity through Screen and then pulls services from the
 * returned provider with Service. Peer wraps a Java-side object as a managed peer so that it can
 * be passed to the reflection and formatter calls. Probe and Doubler record what
 * ExecutingOnUIThread reports on whichever thread runs them, so the asserts can check where code
 * ran.
 */
using System;
using System.Text.Json;
using Android.OS;
using Android.Runtime;
using Com.Telerik.Testing;
using Com.Telerik.Testing.Annotations;
using Com.Telerik.Testing.Api;
using Com.Telerik.Testing.Api.Automation;
using Xunit;

namespace AndroidMobileTesting.Tests {

	public class UtilitiesTests {

		/// <summary>
		/// Result stays null until Run executes, so asserting true or false also proves that the
		/// runnable ran.
		/// </summary>
		class Probe : Java.Lang.Object, Java.Lang.IRunnable {
			readonly Func<bool> check;
			public bool? Result;
			public Probe (Func<bool> check) { this.check = check; }
			public void Run () => Result = check ();
		}

		class Doubler : AsyncTask {
			public bool? OnUIThread;
			readonly IThreadUtils threads;
			public Doubler (IThreadUtils threads) { this.threads = threads; }
			protected override Java.Lang.Object DoInBackground (params Java.Lang.Object [] p)
			{
				// This is recorded on the worker thread and only read after Get has returned.
				OnUIThread = threads.ExecutingOnUIThread ();
				// This doubles the first argument, so 21 gives 42. The cast throws if p [0] is not
				// an Integer.
				return new Java.Lang.Integer (((Java.Lang.Integer) p [0]).IntValue () * 2);
			}
		}

		/// <summary>
		/// Asks the provider for the Java class of T and casts the returned object to that
		/// interface.
		/// </summary>
		static T Service<T> (IDependencyProvider provider) where T : class, IJavaObject =>
			provider.Get (Java.Lang.Class.FromType (typeof (T))).JavaCast<T> ();

		/// <summary>
		/// NewRef makes a local reference, and TransferLocalRef gives ownership of it to the
		/// returned peer.
		/// </summary>
		static T Peer<T> (object javaObject) where T : Java.Lang.Object =>
			Java.Lang.Object.GetObject<T> (Jvm.Vm.NewRef (javaObject), JniHandleOwnership.TransferLocalRef);

		static (IDependencyProvider, android.app.Activity, android.widget.TextView) Screen ()
		{
			var screen = new android.app.Activity ("Main");
			var label = new android.widget.TextView (screen);
			label.setText ("Hello");
			screen.setContentView (label);
			// The host starts only after the label is set as the content view, so the services see
			// it in the view tree.
			return (Host.Start (screen), screen, label);
		}

		[Fact]
		public void UtilitiesWorkOnTheAppsScreen ()
		{
			var (provider, screen, label) = Screen ();
			var view = Peer<Java.Lang.Object> (label);
			Assert.Equal (android.os.Build.VERSION.SDK_INT, Service<ISystemUtils> (provider).APILevel);

			var reflection = Service<IReflectionUtils> (provider);
			var textView = reflection.GetClassWithName ("android.widget.TextView");
			Assert.Equal ("text", reflection.GetDeclaredField (textView, "text").Name);
			Assert.Equal ("Hello", reflection.GetDeclaredFieldValue (view, "text").ToString ());
			// A new view's visibility is 0, which is View.VISIBLE.
			Assert.Equal ("0", reflection.GetDeclaredFieldValue (view, "visibility").ToString ());
			Assert.Equal (110.5f, ((Java.Lang.Float) reflection.GetDeclaredFieldValue (new Android.Graphics.RectF (12.5f, 40, 110.5f, 90), "right")).FloatValue ());
			Assert.True (reflection.InstanceOf (view, "android.view.View"));
			Assert.False (reflection.InstanceOf (view, "android.widget.Button"));

			var threads = Service<IThreadUtils> (provider);
			var probe = new Probe (() => threads.ExecutingOnUIThread ());
			// The next assert reads Result right away, so it relies on PostSync returning only
			// after the probe has run on the main looper.
			threads.PostSync (new Handler (Looper.MainLooper), probe);
			Assert.True (probe.Result);
			var task = new Doubler (threads);
			// ExecuteAsyncTask hands back the same task, so Get on it waits for DoInBackground's
			// result.
			Assert.Same (task, threads.ExecuteAsyncTask (task, new Java.Lang.Integer (21)));
			Assert.Equal (42, ((Java.Lang.Integer) task.Get ()).IntValue ());
			Assert.False (task.OnUIThread);

			var annotations = Service<IAnnotationService> (provider);
			annotations.HighlightRect (new Android.Graphics.RectF (10, 20, 110, 70));
			// The touch is at (540, 960), and the expected highlight is the 48-pixel square
			// centred there: 540 − 24 = 516, 960 − 24 = 936, 540 + 24 = 564, 960 + 24 = 984.
			annotations.HighlightMotionEvent (Peer<Android.Views.MotionEvent> (android.view.MotionEvent.obtain (0, 0, 0, 540, 960, 0)));
			annotations.Display ();
			var decor = (android.view.ViewGroup) screen.getWindow ().getDecorView ();
			var shown = com.telerik.testing.annotations.AnnotationOverlay.of (decor).getHighlights ();
			Assert.Equal (new [] { "RectF(10, 20, 110, 70)", "RectF(516, 936, 564, 984)" }, Array.ConvertAll (shown, r => r.ToString ()));
			annotations.Clear ();
			// After Clear no overlay is attached to the decor view any more.
			Assert.Null (com.telerik.testing.annotations.AnnotationOverlay.of (decor));

			var json = JsonDocument.Parse (Service<IJsonFormatter> (provider).PrimitiveFieldsToJson (view).ToString ()).RootElement;
			// Only primitive fields are emitted, so the label's right edge (1080) appears, while
			// text, which is not primitive, is absent.
			Assert.Equal (1080, json.GetProperty ("right").GetInt32 ());
			Assert.False (json.TryGetProperty ("text", out _));

			var cause = new Java.Lang.Exception ("no getSettings");
			var e = new IncompleteWrapperException ("incomplete wrapper", cause) { ClassName = "android.webkit.WebView", MethodName = "getSettings" };
			Assert.Equal (("incomplete wrapper", "android.webkit.WebView", "getSettings"), (e.Message, e.ClassName, e.MethodName));
			// Built from a cause alone, the message is the cause's class name, a colon and its
			// message.
			Assert.Equal ("java.lang.Exception: no getSettings", new IncompleteWrapperException (cause).Message);
		}

		[Fact]
		public void GetDeclaredMethodFindsOnlyTheClassesOwnAndGetMethodOnlyPublicOnes ()
		{
			var reflection = Service<IReflectionUtils> (Screen ().Item1);
			var textView = reflection.GetClassWithName ("android.widget.TextView");
			var button = reflection.GetClassWithName ("android.widget.Button");
			// GetMethod finds the public getText that Button inherits, and DeclaringClass shows it
			// comes from TextView.
			Assert.Equal ("android.widget.TextView", reflection.GetMethod (button, "getText").DeclaringClass.Name);
			Assert.Equal ("android.widget.TextView", reflection.GetDeclaredMethod (textView, "getText").DeclaringClass.Name);
			// Button does not declare getText itself, so the declared-only lookup fails.
			Assert.Throws<Java.Lang.NoSuchMethodException> (() => reflection.GetDeclaredMethod (button, "getText"));

			var task = reflection.GetClassWithName ("android.os.AsyncTask");
			// This is the class of Object[], the parameter type of doInBackground's varargs.
			var objects = Java.Lang.Class.ForName ("[Ljava.lang.Object;");
			Assert.Equal ("doInBackground", reflection.GetDeclaredMethod (task, "doInBackground", objects).Name);
			// doInBackground is protected, so the public-only lookup fails even though the class
			// declares it.
			Assert.Throws<Java.Lang.NoSuchMethodException> (() => reflection.GetMethod (task, "doInBackground", objects));
			// Without parameter types the lookup asks for a no-argument overload, and none exists.
			Assert.Throws<Java.Lang.NoSuchMethodException> (() => reflection.GetDeclaredMethod (task, "doInBackground"));
		}

		[Fact]
		public void ExecutingOnUIThreadIsTrueOnlyOnTheMainLoopersThread ()
		{
			var threads = Service<IThreadUtils> (Screen ().Item1);
			// The test thread is not the main looper's thread.
			Assert.False (threads.ExecutingOnUIThread ());
			var onUI = new Probe (() => threads.ExecutingOnUIThread ());
			// This posts synchronously while already on the main thread. Both results being set
			// shows the nested call completes rather than waiting forever.
			var inUI = new Probe (() => { threads.PostSync (new Handler (Looper.MainLooper), onUI); return threads.ExecutingOnUIThread (); });
			threads.PostSync (new Handler (Looper.MainLooper), inUI);
			Assert.True (inUI.Result);
			Assert.True (onUI.Result);

			var background = new Probe (() => threads.ExecutingOnUIThread ());
			var thread = threads.PostToBackgroundThread (background);
			// Join must finish before Result is read, or the value may still be null.
			thread.Join ();
			Assert.False (background.Result);
		}

		[Fact]
		public void AMissingNameRaisesWhatJavaReflectionRaises ()
		{
			var (provider, _, label) = Screen ();
			var reflection = Service<IReflectionUtils> (provider);
			var view = Peer<Java.Lang.Object> (label);
			Assert.Throws<Java.Lang.ClassNotFoundException> (() => reflection.GetClassWithName ("android.widget.NoSuchView"));
			// Unlike GetClassWithName, InstanceOf answers false for an unknown class name instead
			// of throwing.
			Assert.False (reflection.InstanceOf (view, "android.widget.NoSuchView"));
			Assert.Contains ("nope", Assert.Throws<Java.Lang.NoSuchFieldException> (() => reflection.GetDeclaredFieldValue (view, "nope")).Message);
			// The declared-only lookup on Button does not see a field that is declared on
			// TextView.
			Assert.Throws<Java.Lang.NoSuchFieldException> (() => reflection.GetDeclaredField (reflection.GetClassWithName ("android.widget.Button"), "text"));
		}
	}
}
