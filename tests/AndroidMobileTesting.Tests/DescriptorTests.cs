/*
 * Drives each automation command end to end. The constructor lays out a form of widgets at fixed
 * heights and starts the host. Send wraps a command and its JSON arguments in a message for the
 * automation manager singleton and returns the runner's reply. State renders the screen's values
 * as text for the checks to search. The theory asserts its expected text is absent before the
 * command and present in the reply or the new state after it. The facts cover existence and
 * visibility, recorded gestures scaled between displays, closing, and the Java enum constants
 * behind the descriptors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Telerik.Testing;
using Com.Telerik.Testing.Api.Query;
using Com.Telerik.Testing.Api.Query.Clauses;
using Com.Telerik.Testingextension;
using Com.Telerik.Testingextension.Automation;
using Com.Telerik.Testingextension.Automation.Descriptors;
using Com.Telerik.Testingrecorder.Gestures;
using Xunit;
using V = android.view;
using W = android.widget;

namespace AndroidMobileTesting.Tests {

	public class DescriptorTests {

		/// <summary>The app's part: a click renames a button; a canvas keeps its last two-finger touch.</summary>
		class Listener : java.lang.Object, V.View.OnClickListener, V.View.OnTouchListener {
			/// <summary>
			/// Holds the latest event with exactly two pointers, which State turns into their
			/// distance and angle. onTouch returns false so the touch isn't consumed.
			/// </summary>
			public V.MotionEvent TwoFingers;
			public void onClick (V.View v) => ((W.TextView) v).setText ("Tapped");
			public bool onTouch (V.View v, V.MotionEvent e) { if (e.getPointerCount () == 2) TwoFingers = e; return false; }
		}

		class Callback : Java.Lang.Object, Descriptor.ICallback {
			/// <summary>
			/// Set by ReportResult. The tests read it straight after ExecuteCommandAsync returns,
			/// so they expect the result to be reported before that call ends.
			/// </summary>
			public Result Reported;
			public void ReportResult (Result p0) => Reported = p0;
		}

		/// <summary>
		/// xUnit creates a new instance for each test, so every test gets its own screen, listener,
		/// runner and provider from the constructor.
		/// </summary>
		readonly IDependencyProvider provider;
		readonly android.app.Activity screen = new android.app.Activity ("Form");
		readonly Listener listener = new Listener ();
		readonly Jvm.Runner runner = new Jvm.Runner ();
		readonly W.EditText name;
		readonly W.CheckBox agree;
		readonly W.Button ok;
		readonly W.ListView list;
		readonly W.ExpandableListView groups;
		readonly W.DatePicker date;
		readonly W.NumberPicker count;
		readonly V.View canvas;
		readonly android.webkit.WebView page;

		/// <summary>The screen: form { name, agree, ok, list (400 high), groups, date, count, canvas (400 high), page, hint (hidden) }, down the screen.</summary>
		public DescriptorTests ()
		{
			var form = new W.LinearLayout (screen);
			int top = 0;
			T Add<T> (T view, string id, int height = 100) where T : V.View
			{
				// This id name is what the queries' expectedIdName matches.
				view.setId (android.content.res.Resources.getSystem ().id (id));
				// Arguments run left to right, so the view spans from the old top to top plus
				// height, and top moves on. That gives name 0–100, agree 100–200, ok 200–300, list
				// 300–700 and canvas 1000–1400. The expected highlight RectF(0, 200, 1080, 300)
				// and the screenshot line for ok follow from this.
				view.layout (0, top, 1080, top += height);
				form.addView (view);
				return view;
			}
			name = Add (new W.EditText (screen), "name");
			agree = Add (new W.CheckBox (screen), "agree");
			ok = Add (new W.Button (screen), "ok");
			ok.setText ("OK");
			ok.setOnClickListener (listener);
			list = Add (new W.ListView (screen), "list", 400);
			groups = Add (new W.ExpandableListView (screen), "groups");
			date = Add (new W.DatePicker (screen), "date");
			count = Add (new W.NumberPicker (screen), "count");
			canvas = Add (new V.View (screen), "canvas", 400);
			canvas.setOnTouchListener (listener);
			page = Add (new android.webkit.WebView (screen), "page");
			// prices sum to 3 + 4.5 + 12 = 19.5 for the automateweb case and have length 3 for
			// newautomateweb. ask returns whatever the confirm dialog answers, which the webdialog
			// case sets.
			page.loadData ("<script>var prices = [3, 4.5, 12];\nfunction total () { return prices.reduce ((a, b) => a + b, 0); }\nfunction ask () { return confirm ('Sure?') ? 'yes' : 'no'; }</script>", "text/html", "utf-8");
			// Laid out but invisible: it exists for elementexists yet reports visible false.
			Add (new W.TextView (screen), "hint").setVisibility (V.View.INVISIBLE);
			screen.setContentView (form);
			// Started once the form is the screen's content, so commands find the views laid out
			// above.
			provider = Host.Start (screen);
		}

		/// <summary>
		/// Builds a query of one link holding a single IdClause for the given id name, at index 0.
		/// </summary>
		static string Q (string id) => "{\"class\":\"com.telerik.testing.api.query.Query\",\"queryLinks\":[{\"class\":\"com.telerik.testing.api.query.QueryLink\",\"clauses\":[{\"class\":\"com.telerik.testing.api.query.clauses.IdClause\",\"expectedIdName\":\"" + id + "\"}],\"index\":0}]}";

		string Send (string command, string id, string parameters = "")
		{
			// A null id sends takeScreenshot false in place of a query. parameters must begin with
			// a comma because they are appended after that first member, for example
			// {"query":…,"text":"hi"}.
			var message = runner.Command (command, "{" + (id == null ? "\"takeScreenshot\":false" : "\"query\":" + Q (id)) + parameters + "}");
			// The message goes through the automation manager singleton's SendLocalMessage, and
			// the reply is then read back from the runner.
			provider.GetSingleton (Java.Lang.Class.FromType (typeof (AutomationManager))).JavaCast<AutomationManager> ()
				.SendLocalMessage (Java.Lang.Object.GetObject<Android.OS.Message> (Jvm.Vm.NewRef (message), JniHandleOwnership.TransferLocalRef));
			return runner.Reply ();
		}

		/// <summary>What the screen shows, as the checks read it.</summary>
		string State ()
		{
			var ask = new com.telerik.testing.api.JavaScriptRecCallback ();
			// Evaluating ask shows the dialog answer that a webdialog command chose; its value is
			// read below as page.
			page.evaluateJavascript ("ask ()", ask);
			var fingers = listener.TwoFingers;
			// Gives the distance and angle between the two pointers, rounded and formatted
			// invariantly. For example, pointers at (0, 0) and (0, 200) give "2 fingers 200 apart
			// at 90°", which the rotate case expects.
			var two = fingers == null ? "none" : FormattableString.Invariant ($"2 fingers {Math.Round (Math.Sqrt (Math.Pow (fingers.getX (1) - fingers.getX (0), 2) + Math.Pow (fingers.getY (1) - fingers.getY (0), 2)))} apart at {Math.Round (Math.Atan2 (fingers.getY (1) - fingers.getY (0), fingers.getX (1) - fingers.getX (0)) * 180 / Math.PI)}°");
			// When of finds no overlay it returns null, and the null check below then makes
			// highlights empty.
			var overlay = com.telerik.testing.annotations.AnnotationOverlay.of ((V.ViewGroup) screen.getWindow ().getDecorView ());
			// DatePicker's month counts from 0, so the date 2024-02-29 reads as 2024-1-29.
			return $"name={name.getText ()} agree={agree.isChecked ()} ok={ok.getText ()} list={list.getSelectedItemPosition ()} scroll={list.getScrollY ()} groups={groups.getSelectedPosition ()} "
				+ $"date={date.getYear ()}-{date.getMonth ()}-{date.getDayOfMonth ()} count={count.getValue ()} canvas={two} page={ask.value} highlights={string.Join (";", overlay?.getHighlights ().Select (r => r.ToString ()) ?? new string [0])} "
				+ $"closed={screen.isFinishing ()} run ended={android.app.Application.current.instrumentation.finished}";
		}

		/// <summary>
		/// Key code 29 is Android's A key, giving name=a. Key code 4 is the back key, which closes
		/// the activity without ending the run, unlike endexecution. For DragToPoint, the list's
		/// centre is at y 500, and 500 less 400 is the expected scroll of 100. PinchIn by 300
		/// brings the fingers together to 0 apart.
		/// </summary>
		[Theory]
		[InlineData ("tap", "ok", "", "ok=Tapped")]
		[InlineData ("tap", "agree", ",\"type\":\"CenterRight\"", "agree=True")]
		[InlineData ("toggle", "agree", ",\"checked\":true", "agree=True")]
		[InlineData ("settext", "name", ",\"text\":\"hi\"", "name=hi ")]
		[InlineData ("presssoftwarekey", "name", ",\"keyCode\":29", "name=a ")]
		[InlineData ("selectrow", "list", ",\"row\":3", "list=3 ")]
		[InlineData ("selectrow", "groups", ",\"row\":1,\"group\":2", "groups=-9223372028264841215 ")]
		[InlineData ("setdate", "date", ",\"date\":\"2024-02-29\"", "date=2024-1-29 ")]
		[InlineData ("setvalue", "count", ",\"value\":7", "count=7 ")]
		[InlineData ("swipe", "list", ",\"direction\":\"Up\"", "scroll=200 ")]
		[InlineData ("drag", "list", ",\"type\":\"DragToDisplacement\",\"x\":0,\"y\":-150", "scroll=150 ")]
		[InlineData ("drag", "list", ",\"type\":\"DragToPoint\",\"x\":540,\"y\":400", "scroll=100 ")]
		[InlineData ("pinch", "canvas", ",\"type\":\"PinchIn\",\"distance\":300", "canvas=2 fingers 0 apart")]
		[InlineData ("pinch", "canvas", ",\"type\":\"PinchOut\",\"distance\":300", "canvas=2 fingers 300 apart at 0°")]
		[InlineData ("rotate", "canvas", ",\"degrees\":90", "canvas=2 fingers 200 apart at 90°")]
		[InlineData ("highlightelement", "ok", "", "highlights=RectF(0, 200, 1080, 300)")]
		[InlineData ("webdialog", "page", ",\"accept\":false", "page=\"no\"")]
		[InlineData ("automateweb", "page", ",\"script\":\"total ()\"", "\"value\":\"19.5\"")]
		[InlineData ("newautomateweb", "page", ",\"script\":\"prices.length\"", "\"value\":\"3\"")]
		[InlineData ("getpropertyvalue", "ok", ",\"property\":\"text\"", "\"value\":\"OK\"")]
		[InlineData ("getpropertyvalue", "agree", ",\"property\":\"checked\"", "\"value\":\"false\"")]
		[InlineData ("screenshot", null, "", "Button 0,200 1080x100")]
		[InlineData ("presshardwarekey", null, ",\"keyCode\":4", "closed=True run ended=False")]
		[InlineData ("endexecution", null, "", "closed=False run ended=True")]
		public void EachCommandChangesTheScreenOrReadsIt (string command, string id, string parameters, string expected)
		{
			// The expected text must be absent first, so a pass shows the command caused it rather
			// than the starting state.
			Assert.DoesNotContain (expected, State ());
			var reply = Send (command, id, parameters);
			Assert.Contains ("\"success\":true", reply);
			// Read results such as values and screenshot text appear in the reply, while changes
			// appear in the state, so both are searched together.
			Assert.Contains (expected, reply + State ());
		}

		[Fact]
		public void ExistsAsksOnlyForTheViewWhereVisibleAsksThatItIsShownAndFailsWithoutIt ()
		{
			// hint is in the tree though invisible, so it exists but isn't visible.
			Assert.Contains ("\"exists\":\"true\"", Send ("elementexists", "hint"));
			Assert.Contains ("\"visible\":\"false\"", Send ("elementvisible", "hint"));
			Assert.Contains ("\"visible\":\"true\"", Send ("elementvisible", "ok"));
			// For a missing view, elementexists succeeds with exists false, but elementvisible
			// fails outright.
			var missing = Send ("elementexists", "nothing");
			Assert.Contains ("\"success\":true", missing);
			Assert.Contains ("\"exists\":\"false\"", missing);
			Assert.Contains ("\"success\":false", Send ("elementvisible", "nothing"));
		}

		[Fact]
		public void AGestureIsReplayedScaledFromTheRecordingDisplayToTheScreen ()
		{
			// Recorded on a display half the screen's size: (270, 125) there is (540, 250) here, inside ok (200 to 300 down).
			string Touch (int action) => "{\"class\":\"com.telerik.testingrecorder.gestures.GestureTouch\",\"delay\":50,\"action\":" + action + ",\"pointerTouches\":[{\"class\":\"com.telerik.testingrecorder.gestures.PointerTouch\",\"x\":270,\"y\":125,\"pointerId\":0}]}";
			// Actions 0 and 1 are Android's down and up. Scaled into ok, the tap sets its text to
			// Tapped.
			Assert.Contains ("\"success\":true", Send ("gesture", "ok", ",\"recordingDisplayWidth\":540,\"recordingDisplayHeight\":960,\"touches\":[" + Touch (0) + "," + Touch (1) + "]"));
			Assert.Equal ("Tapped", ok.getText ());

			// Set through the binding: recorded on a display twice the screen's size, (1080, 300) there is (540, 150) here, inside agree.
			var gesture = new GestureDescriptor (provider);
			// The same kind of gesture built through the C# properties, aimed at agree by an
			// IdClause query.
			gesture.SetJsonQuery (new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName ("agree")));
			gesture.RecordingDisplayWidth = 2160;
			gesture.RecordingDisplayHeight = 3840;
			gesture.Touches = new List<GestureTouch> { new GestureTouch (0, new List<PointerTouch> { new PointerTouch (1080, 300, 0) }, V.MotionEvent.ACTION_DOWN), new GestureTouch (50, new List<PointerTouch> { new PointerTouch (1080, 300, 0) }, V.MotionEvent.ACTION_UP) };
			// The properties read back what was set, so the values round-trip through the Java
			// object.
			Assert.Equal (new [] { 2160, 2 }, new [] { gesture.RecordingDisplayWidth, gesture.Touches.Count });
			var callback = new Callback ();
			gesture.ExecuteCommandAsync (null, callback);
			Assert.Contains ("\"success\":true", callback.Reported.ToString ());
			// Only a tap landing inside agree checks it, so this shows the halved point (540, 150)
			// was used.
			Assert.True (agree.isChecked ());
		}

		[Fact]
		public void CloseClosesTheActivityAndEndsTheRunWithACloseResult ()
		{
			// Unlike presshardwarekey and endexecution, close both finishes the activity and ends
			// the run.
			Assert.Contains ("\"success\":true", Send ("close", null));
			Assert.Contains ("closed=True run ended=True", State ());

			var callback = new Callback ();
			new CloseDescriptor (provider).ExecuteCommandAsync (null, callback);
			// The descriptor reports its own CloseResult type through the callback.
			Assert.IsType<CloseDescriptor.CloseResult> (callback.Reported);
		}

		[Fact]
		public void TheDescriptorsEnumsAnswerFromTheirJavaConstants ()
		{
			var constants = new Java.Lang.Enum [] { TapDescriptor.TapType.AtLocation, TapDescriptor.TapType.Auto, TapDescriptor.TapType.Center, TapDescriptor.TapType.CenterLeft, TapDescriptor.TapType.CenterRight, TapDescriptor.TapType.TapAndHold,
				DragDescriptor.DragDescriptorType.DragToDisplacement, DragDescriptor.DragDescriptorType.DragToPoint, PinchDescriptor.PinchDescriptorType.PinchIn, PinchDescriptor.PinchDescriptorType.PinchOut };
			// Each constant's name and ordinal come from the Java enum, and ordinals restart at 0
			// in each enum type.
			Assert.Equal ("AtLocation0 Auto1 Center2 CenterLeft3 CenterRight4 TapAndHold5 DragToDisplacement0 DragToPoint1 PinchIn0 PinchOut1", string.Join (" ", constants.Select (c => c.Name () + c.Ordinal ())));
			// The element is the typed C# wrapper, not a plain Java.Lang.Enum.
			Assert.IsType<TapDescriptor.TapType> (constants [0]);
		}
	}
}
