/*
 * Drives the recorder from C#. Start builds a screen with a button, a text field and a two-item
 * list, and Touch and Key make the input events the recorder's layer would. The translation
 * manager turns those events into JSON steps, passes them to a callback and caches them under the
 * recording's name. Recording is started before events are translated and stopped before the cache
 * is read, and a tap made while paused is left out. Translators written in C# get the provider
 * through Initialize and report through TranslatorBase's helpers.
 */
using System.Collections.Generic;
using Android.Runtime;
using Com.Telerik.Testing;
using Com.Telerik.Testing.Api.Query;
using Com.Telerik.Testing.Executionagent.Provider;
using Com.Telerik.Testingextension.Automation.Descriptors;
using Com.Telerik.Testingrecorder;
using Com.Telerik.Testingrecorder.Gestures;
using Com.Telerik.Testingrecorder.Translators;
using Xunit;

namespace AndroidMobileTesting.Tests {

	public class RecorderTests {

		class Steps : Java.Lang.Object, ITranslatorCallback {
			public readonly List<string> Recorded = new List<string> ();
			/// <summary>
			/// Each step is kept as its JSON followed by " @" and the navigation hash passed with
			/// it.
			/// </summary>
			public void RecordDescriptor (Org.Json.JSONObject p0, string p1) => Recorded.Add (p0 + " @" + p1);
		}

		/// <summary>A C# translator: a long press reports a tap on the control it pressed.</summary>
		class LongPressTranslator : TranslatorBase {
			public bool Initialized;
			public Com.Telerik.Testing.Api.IncompleteWrapperException Missing;
			/// <summary>
			/// Runs once Initialize has given the translator its provider, so Initialized shows the
			/// provider was set.
			/// </summary>
			protected override void OnInitialized () => Initialized = DependencyProvider != null;

			public override bool HandleGestureFinish (GestureEvent p0)
			{
				// Presses shorter than 500 are declined: a duration of 80 returns false, while 900
				// is handled.
				if (p0.Duration < 500)
					return false;
				// Takes the Button at or above the pressed view; the 2 is passed as given.
				var button = (Android.Views.View) FindControlOrParent (p0.View, Java.Lang.Class.ForName ("android.widget.Button"), 2);
				var tap = new TapDescriptor (DependencyProvider);
				tap.SetJsonQuery (BuildQueryForView (button));
				// Reports a tap whose query comes from BuildQueryForView, tagged with the
				// navigation hash and the button's private text field.
				ReportDescriptor (tap, GenerateNavHash () + " text=" + ReadPrivateField (button, "text"));
				// Reading a field the class lacks raises IncompleteWrapperException naming the
				// field and class, which the test inspects afterwards.
				Missing = Assert.Throws<Com.Telerik.Testing.Api.IncompleteWrapperException> (() => ReadPrivateField (button, "mNoSuchField"));
				return true;
			}
		}

		/// <summary>
		/// These are static and reset by each Start. Tests in the assembly run one at a time, so a
		/// test's views aren't replaced while it runs.
		/// </summary>
		static android.widget.Button button;
		static android.widget.EditText field;
		static android.widget.ListView list;

		static IDependencyProvider Start ()
		{
			var screen = new android.app.Activity ("Recorded");
			var form = new android.widget.LinearLayout (screen);
			button = new android.widget.Button (screen);
			button.setId (android.content.res.Resources.getSystem ().id ("ok"));
			button.setText ("OK");
			field = new android.widget.EditText (screen);
			field.setId (android.content.res.Resources.getSystem ().id ("name"));
			list = new android.widget.ListView (screen);
			// Two rows, so selecting row 1 and touching the second child records a selectrow step
			// for row 1.
			list.addView (new android.widget.TextView (screen));
			list.addView (new android.widget.TextView (screen));
			form.addView (button);
			form.addView (field);
			form.addView (list);
			screen.setContentView (form);
			return Host.Start (screen);
		}

		/// <summary>
		/// NewRef gives a local JNI reference that the wrapper takes over.
		/// </summary>
		static T Wrap<T> (object o) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (Jvm.Vm.NewRef (o), JniHandleOwnership.TransferLocalRef);

		/// <summary>What the recorder's input layer makes of a finger going down and up on the view (moving by dx).</summary>
		static GestureEvent Touch (android.view.View view, float dx = 0, long duration = 80)
		{
			// 1080 by 1920 is the display size sent with the event, and "hash" is the navigation
			// hash the steps end with.
			var e = new GestureEvent (Wrap<Android.Views.View> (view), null, "hash", 1080, 1920) { PointerCount = 1, Duration = duration };
			// A down (action 0) at (10, 10), then an up (action 1) after duration, moved right by
			// dx. With dx 200 it is no longer taken as a tap and is recorded as a gesture.
			e.Touches = new List<GestureTouch> {
				new GestureTouch (0, new List<PointerTouch> { new PointerTouch (10, 10, 0) }, 0),
				new GestureTouch (duration, new List<PointerTouch> { new PointerTouch (10 + dx, 10, 0) }, 1),
			};
			return e;
		}

		/// <summary>
		/// Letters map onto consecutive key codes from KEYCODE_A, so 'i' becomes KEYCODE_A + 8.
		/// </summary>
		static KeyPressEvent Key (char c) => new KeyPressEvent (Wrap<Android.Views.KeyEvent> (new android.view.KeyEvent (android.view.KeyEvent.ACTION_UP, android.view.KeyEvent.KEYCODE_A + c - 'a')));

		static ITranslationManager Manager (IDependencyProvider provider) =>
			provider.GetSingleton (Java.Lang.Class.FromType (typeof (ITranslationManager))).JavaCast<ITranslationManager> ();

		[Fact]
		public void ATapAndATextChangeAreRecordedAndCached ()
		{
			var provider = Start ();
			var manager = Manager (provider);
			var steps = new Steps ();
			manager.SetCallback (steps);
			var recorder = provider.Get (Java.Lang.Class.FromType (typeof (IRecorder))).JavaCast<IRecorder> ();
			recorder.Start ("demo");

			var tap = Touch (button);
			// Start and finish of one touch on the button make the single tap step.
			manager.TranslateStartGestureEvent (tap);
			manager.TranslateFinishGestureEvent (tap);
			// Touching the field records nothing by itself. The text set next is reported on the
			// key-up as a settext step with "hi".
			manager.TranslateFinishGestureEvent (Touch (field));
			field.setText ("hi");
			manager.TranslateKeyUpEvent (Key ('i'));
			list.setSelection (1);
			// Touching the second row after selecting it gives the selectrow step for row 1.
			manager.TranslateFinishGestureEvent (Touch (list.getChildAt (1)));
			recorder.Stop ("demo");

			// Three steps: tap, settext and selectrow.
			Assert.Equal (3, steps.Recorded.Count);
			Assert.StartsWith ("{\"command\":\"tap\"", steps.Recorded [0]);
			Assert.Contains ("\"expectedIdName\":\"ok\"", steps.Recorded [0]);
			Assert.EndsWith ("@hash", steps.Recorded [0]);
			Assert.Contains ("\"command\":\"settext\"", steps.Recorded [1]);
			Assert.Contains ("\"text\":\"hi\"", steps.Recorded [1]);
			Assert.StartsWith ("{\"command\":\"selectrow\"", steps.Recorded [2]);
			Assert.Contains ("\"row\":1", steps.Recorded [2]);
			// After Stop, the recording is cached under its name together with its steps.
			var cached = CacheFileHelper.Read (Android.App.Application.Context.ContentResolver, CacheFileHelper.CacheId.Recording);
			Assert.Contains ("\"name\":\"demo\"", cached);
			Assert.Contains ("\"command\":\"settext\"", cached);
		}

		[Fact]
		public void WhatIsTranslatedWhilePausedIsNotRecorded ()
		{
			var provider = Start ();
			var manager = Manager (provider);
			var recorder = provider.Get (Java.Lang.Class.FromType (typeof (IRecorder))).JavaCast<IRecorder> ();
			recorder.Start ("paused");
			recorder.Pause ();
			manager.TranslateFinishGestureEvent (Touch (button));
			recorder.Resume ();
			manager.TranslateFinishGestureEvent (Touch (button, dx: 200));
			recorder.Stop ("paused");
			var cached = CacheFileHelper.Read (Android.App.Application.Context.ContentResolver, CacheFileHelper.CacheId.Recording);
			// The tap made while paused is missing, while the moved touch after Resume is there as
			// a gesture.
			Assert.DoesNotContain ("\"command\":\"tap\"", cached);
			Assert.Contains ("\"command\":\"gesture\"", cached);
		}

		[Fact]
		public void ACSharpTranslatorIsInitializedByTheJavaSideAndReportsThroughItsHelpers ()
		{
			var provider = Start ();
			var steps = new Steps ();
			var translator = new LongPressTranslator ();
			translator.Initialize (steps, provider);
			Assert.True (translator.Initialized);
			// A duration of 80 is below the 500 threshold, so the translator declines.
			Assert.False (translator.HandleGestureFinish (Touch (button)));
			Assert.True (translator.HandleGestureFinish (Touch (button, duration: 900)));
			Assert.Contains ("\"expectedIdName\":\"ok\"", steps.Recorded [0]);
			Assert.EndsWith (" text=OK", steps.Recorded [0]);
			Assert.Equal ("mNoSuchField", translator.Missing.MethodName);
			Assert.Equal ("android.widget.Button", translator.Missing.ClassName);

			var taps = new TapTranslator ();
			taps.Initialize (steps, provider);
			// TapTranslator declines a touch that moved 200 and handles one that stayed put.
			Assert.False (taps.HandleGestureFinish (Touch (button, dx: 200)));
			Assert.True (taps.HandleGestureFinish (Touch (button)));
		}

		[Fact]
		public void AnEventNoTranslatorRecognisesRecordsNothing ()
		{
			var provider = Start ();
			var manager = Manager (provider);
			var steps = new Steps ();
			manager.SetCallback (steps);
			var three = Touch (button);
			// No translator takes a three-finger touch or a key-down, so nothing is recorded.
			three.PointerCount = 3;
			manager.TranslateFinishGestureEvent (three);
			manager.TranslateKeyDownEvent (Key ('a'));
			Assert.Empty (steps.Recorded);
			var nowhere = Touch (button);
			nowhere.View = null;
			// Without a view, translation raises a Java exception rather than recording nothing.
			Assert.ThrowsAny<Java.Lang.Throwable> (() => manager.TranslateFinishGestureEvent (nowhere));
		}
	}
}
