/*
 * Drives each automation service from the provider against one fixed screen built in the
 * constructor. It then checks the Java views directly or reads them back through the property and
 * element services. Queries are single-clause id lookups built by Q, and services come from the
 * provider by their Java class. A Log attached to the button and the list records touches and
 * clicks, so the gesture tests can check raw screen and view-local coordinates. xUnit makes a new
 * instance for each test, so the screen and log start fresh every time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Android.Graphics;
using Android.Runtime;
using Com.Telerik.Testing;
using Com.Telerik.Testing.Api;
using Com.Telerik.Testing.Api.Automation;
using Com.Telerik.Testing.Api.Query;
using Com.Telerik.Testing.Api.Query.Clauses;
using Xunit;
using V = android.view;
using W = android.widget;

namespace AndroidMobileTesting.Tests {

	public class AutomationTests {

		/// <summary>The app's part: it logs the touches and clicks its views get.</summary>
		class Log : java.lang.Object, V.View.OnTouchListener, V.View.OnClickListener {
			public readonly List<V.MotionEvent> Touches = new List<V.MotionEvent> ();
			public int Clicks;
			/// <summary>
			/// Returning false leaves the touch unconsumed, so the view still handles it and the
			/// click listener on the button can fire.
			/// </summary>
			public bool onTouch (V.View v, V.MotionEvent e) { Touches.Add (e); return false; }
			public void onClick (V.View v) => Clicks++;
			/// <summary>
			/// Raw screen coordinates of the latest touch, not coordinates relative to the view.
			/// </summary>
			public float [] Last => new [] { Touches.Last ().getRawX (), Touches.Last ().getRawY () };
			/// <summary>Each finger's place in the view, back touches before the last.</summary>
			public float [] Fingers (int back = 0)
			{
				var e = Touches [Touches.Count - 1 - back];
				// Flattens each pointer's view-local x and y in pointer order, e.g. a two-finger
				// event gives x0, y0, x1, y1.
				return Enumerable.Range (0, e.getPointerCount ()).SelectMany (i => new [] { e.getX (i), e.getY (i) }).ToArray ();
			}
		}

		readonly IDependencyProvider provider;
		readonly Log log = new Log ();
		readonly W.EditText name;
		readonly W.CheckBox agree;
		readonly W.Button ok;
		readonly W.ListView list;
		readonly W.ExpandableListView groups;
		readonly W.DatePicker date;
		readonly W.NumberPicker count;

		/// <summary>The screen: form { name, agree, ok, list { row0..row9 }, groups, date, count }, each view 100 high (the list 400) down the screen.</summary>
		public AutomationTests ()
		{
			var screen = new android.app.Activity ("Main");
			int top = 0;
			// Lays each view out at the running offset top, then moves top down by its height.
			// This makes name 0–100, agree 100–200, ok 200–300 (x 40–240), and list 300–700.
			T Add<T> (V.ViewGroup parent, T view, string id, int height, int left = 0, int right = 1080) where T : V.View
			{
				view.setId (android.content.res.Resources.getSystem ().id (id));
				view.layout (left, top, right, top + height);
				parent.addView (view);
				top += height;
				return view;
			}
			var form = new W.LinearLayout (screen);
			form.setId (android.content.res.Resources.getSystem ().id ("form"));
			name = Add (form, new W.EditText (screen), "name", 100);
			name.setText ("Ann");
			agree = Add (form, new W.CheckBox (screen), "agree", 100);
			ok = Add (form, new W.Button (screen), "ok", 100, 40, 240);
			list = Add (form, new W.ListView (screen), "list", 400);
			// Reuses top for the rows inside the list. The id argument is evaluated before Add
			// advances top, so row0 sits at 0 and row9 at 900, filling 1000 of content.
			for (top = 0; top < 1000;)
				Add (list, new W.TextView (screen), "row" + top / 100, 100);
			// Puts the running offset back to the list's bottom (300 + 400). Without this the
			// groups view would start at 1000 instead of 700.
			top = 700;
			groups = Add (form, new W.ExpandableListView (screen), "groups", 100);
			date = Add (form, new W.DatePicker (screen), "date", 100);
			count = Add (form, new W.NumberPicker (screen), "count", 100);
			ok.setOnClickListener (log);
			ok.setOnTouchListener (log);
			list.setOnTouchListener (log);
			screen.setContentView (form);
			// The host starts only after the listeners are attached and the content view is set.
			provider = Host.Start (screen);
		}

		/// <summary>
		/// One query link with one id clause. The failure test reads that as "link 1 of 1".
		/// </summary>
		Query Q (string id) => new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName (id));

		T Service<T> () where T : class, IJavaObject => provider.Get (Java.Lang.Class.FromType (typeof (T))).JavaCast<T> ();

		/// <summary>
		/// Builds a Java MotionEvent at raw x and y and wraps its automation event data as a
		/// managed peer, ready for DispatchEvents.
		/// </summary>
		static MotionEventAutomationEventData Touch (int action, float x, float y) =>
			Java.Lang.Object.GetObject<MotionEventAutomationEventData> (Jvm.Vm.NewRef (new com.telerik.testing.api.automation.MotionEventAutomation.EventData (V.MotionEvent.obtain (0, 0, action, x, y, 0))), JniHandleOwnership.TransferLocalRef);

		[Fact]
		public void EachServiceActsOnTheViewItsQueryFindsAndThePropertyServiceReadsItBack ()
		{
			Service<ITextAutomation> ().SetText (Q ("name"), "Bob");
			Service<IToggleAutomation> ().SetChecked (Q ("agree"), true);
			Service<ISelectAutomation> ().SetSelection (Q ("list"), 3);
			Service<ISelectAutomation> ().SetSelection (Q ("groups"), 4, 2);
			// The expectation below reads the month as 1 for February, matching the zero-based
			// months of Android's DatePicker.
			Service<IDateAutomation> ().SetDate (Q ("date"), new Java.Util.Date (new DateTimeOffset (2024, 2, 29, 10, 0, 0, TimeSpan.Zero).ToUnixTimeMilliseconds ()));
			Service<INumberValueAutomation> ().SetValue (Q ("count"), 6.8);
			// row7 sits 700 into the list's content, which is why scrollY is expected to be 700.
			Service<IScrollAutomation> ().ScrollToView (Q ("row7").EvaluateQuery ());

			var property = Service<IPropertyAutomation> ();
			Assert.Equal ("Bob", property.GetPropertyValue (Q ("name"), "text").ToString ());
			Assert.True (((Java.Lang.Boolean) property.GetPropertyValue (Q ("agree"), "checked", Java.Lang.Class.ForName ("java.lang.Boolean"))).BooleanValue ());
			Assert.Equal (3, ((Java.Lang.Integer) property.GetPropertyValue (Q ("list").EvaluateQuery (), "selectedItemPosition", null)).IntValue ());
			Assert.Equal (700, ((Java.Lang.Integer) property.GetPropertyValue (Q ("list"), "scrollY")).IntValue ());
			// The expected value packs group 2 and child 4, the reverse of the order the two
			// numbers were passed to SetSelection above.
			Assert.Equal (W.ExpandableListView.getPackedPositionForChild (2, 4), ((Java.Lang.Long) property.GetPropertyValue (Q ("groups"), "selectedPosition")).LongValue ());
			Assert.Equal (new [] { 2024, 1, 29 }, new [] { date.getYear (), date.getMonth (), date.getDayOfMonth () });
			// SetValue was given 6.8, and the picker is expected to hold 7.
			Assert.Equal (7, count.getValue ());

			var gestures = Service<IGestureAutomation> ();
			var button = Q ("ok").EvaluateQuery ();
			// The button spans x 40–240 and y 200–300. Its top-left is therefore (40, 200) and its
			// center ((40+240)/2, (200+300)/2) = (140, 250).
			Assert.Equal (new [] { 40f, 200f }, new [] { gestures.GetTopLeftOfControl (button).X, gestures.GetTopLeftOfControl (button).Y });
			Assert.Equal (new [] { 140f, 250f }, new [] { gestures.GetCenterOfControl (button).X, gestures.GetCenterOfControl (button).Y });
			gestures.Tap (button);
			Assert.Equal (1, log.Clicks);
			// Tapping at the center (140, 250) lands at (100, 50) inside the button, once its left
			// 40 and top 200 are taken off.
			Assert.Equal (new [] { 100f, 50f }, new [] { log.Touches [0].getX (), log.Touches [0].getY () });
			Service<IMotionEventAutomation> ().DispatchEvents (button, new [] { Touch (V.MotionEvent.ACTION_DOWN, 50, 210), Touch (V.MotionEvent.ACTION_UP, 60, 220) });
			// The down and up pair counts as a second click. The up at raw (60, 220) is (20, 20)
			// in the button.
			Assert.Equal (2, log.Clicks);
			Assert.Equal (new [] { 20f, 20f }, log.Fingers ());

			var elements = Service<IElementAutomation> ();
			var root = JsonDocument.Parse (elements.Elements.ToString ()).RootElement;
			var form = root.GetProperty ("children") [0];
			Assert.Equal ("form", form.GetProperty ("id").GetString ());
			Assert.Equal ("Bob", form.GetProperty ("children") [0].GetProperty ("text").GetString ());
			Assert.Equal ("android.widget.Button", form.GetProperty ("children") [2].GetProperty ("class").GetString ());
			// row0 is at 0 in the list, and the list sits at 300 scrolled by 700, so the element
			// tree puts it at 300 - 700 = -400.
			Assert.Equal (300 - 700, form.GetProperty ("children") [3].GetProperty ("children") [0].GetProperty ("y").GetInt32 ());
			Assert.Equal ("ok", ViewOps.GetIdName (elements.FindViewByIdentifier (android.content.res.Resources.getSystem ().id ("ok"))));
			// An id that matches no view gives null rather than throwing.
			Assert.Null (elements.FindViewByIdentifier (12345));
		}

		[Fact]
		public void TypingAppendsAndPressesKeysWhereSetTextReplaces ()
		{
			var text = Service<ITextAutomation> ();
			text.SetText (Q ("name"), "Bo");
			text.HardwareTypeText (Q ("name"), "bby");
			text.SoftwareTypeText (Q ("name"), " Lex");
			text.SoftwarePressKey (Q ("name"), V.KeyEvent.KEYCODE_DEL);
			text.SoftwarePressKey (Q ("name"), V.KeyEvent.KEYCODE_A + 4);
			// Typing runs "Bo" + "bby" + " Lex" into "Bobby Lex". Delete drops the x, and the
			// keycode four past KEYCODE_A adds the e.
			Assert.Equal ("Bobby Lee", name.getText ());
		}

		[Fact]
		public void TogglingToTheStateItHasLeavesIt ()
		{
			var toggle = Service<IToggleAutomation> ();
			toggle.SetChecked (Q ("agree"), false);
			Assert.False (agree.isChecked ());
			toggle.SetChecked (Q ("agree"), true);
			// Setting checked again while already checked must not flip it back.
			toggle.SetChecked (Q ("agree"), true);
			Assert.True (agree.isChecked ());
		}

		[Fact]
		public void ThePointOverloadsTouchWhereTheySay ()
		{
			var gestures = Service<IGestureAutomation> ();
			var button = Q ("ok").EvaluateQuery ();
			gestures.TapAtPoint (button, new PointF (50, 210));
			// A tap at raw (50, 210) is (10, 10) inside the button, whose top-left is (40, 200).
			Assert.Equal (new [] { 10f, 10f }, log.Fingers ());
			gestures.TapAtPoint (button, new PointF (60, 220), 3, 50, 20);
			// The three taps bring the click count from 1 to 4.
			Assert.Equal (4, log.Clicks);
			Assert.Equal (190, log.Touches.Last ().getEventTime ());
			gestures.TapAtPoint (button, new PointF (500, 250));
			// x 500 lies outside the button's 40–240, so no click is added.
			Assert.Equal (4, log.Clicks);

			var listView = Q ("list").EvaluateQuery ();
			gestures.DragToPoint (listView, new PointF (100, 600), new PointF (300, 400), 200);
			// Dragging up by 200 scrolls the list by 200, and the last raw touch is the end point.
			Assert.Equal (new [] { 300f, 400f }, log.Last);
			Assert.Equal (200, list.getScrollY ());
			gestures.DragToDisplacement (listView, new PointF (100, 400), new PointF (200, 100), 200);
			// A displacement of (200, 100) from (100, 400) ends at (300, 500). The list scrolls
			// back by 100, from 200 to 100.
			Assert.Equal (new [] { 300f, 500f }, log.Last);
			Assert.Equal (100, list.getScrollY ());

			var center = new PointF (540, 500);
			gestures.PinchAtPoint (listView, center, 200, 100);
			// Twelve touches before the last, both fingers sit 100 either side of x 540. Their
			// view y is 200, which is the raw 500 less the list's top of 300. One touch before the
			// last they meet at the center.
			Assert.Equal (new [] { 440f, 200f, 640f, 200f }, log.Fingers (12));
			Assert.Equal (new [] { 540f, 200f, 540f, 200f }, log.Fingers (1));
			gestures.PinchAtPoint (listView, center, new PointF (500, 400), new PointF (580, 600), 100);
			// The given raw points (500, 400) and (580, 600) become (500, 100) and (580, 300) in
			// the list.
			Assert.Equal (new [] { 500f, 100f, 580f, 300f }, log.Fingers (12));
			gestures.PinchOutAtPoint (listView, center, 200, 100);
			// Pinching out runs the other way: the fingers start together at the center and end
			// 200 apart.
			Assert.Equal (new [] { 540f, 200f, 540f, 200f }, log.Fingers (12));
			Assert.Equal (new [] { 440f, 200f, 640f, 200f }, log.Fingers (1));
			gestures.PinchOutAtPoint (listView, center, new PointF (500, 400), new PointF (580, 600), 100);
			Assert.Equal (new [] { 500f, 100f, 580f, 300f }, log.Fingers (1));
			gestures.TwoFingerRotateAtPoint (listView, center, 90);
			Assert.Equal (new [] { 440f, 200f, 640f, 200f }, log.Fingers (12));
			// A 90 degree turn moves the fingers from a horizontal pair to a vertical pair 100
			// above and below the center. Rounding absorbs float error from the turn.
			Assert.Equal (new [] { 540f, 100f, 540f, 300f }, log.Fingers (1).Select (f => MathF.Round (f)));
		}

		[Fact]
		public void SwipeDirectionsComeFromTheJavaEnumAndMoveTheFingerTheirWay ()
		{
			Assert.Equal (new [] { "Up", "Down", "Left", "Right" }, GestureAutomationSwipeDirection.Values ().Select (d => d.Name ()));
			Assert.Equal (GestureAutomationSwipeDirection.Up, GestureAutomationSwipeDirection.ValueOf ("Up"));
			// ValueOf matches names case-sensitively, so "up" throws the Java
			// IllegalArgumentException.
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => GestureAutomationSwipeDirection.ValueOf ("up"));
			var gestures = Service<IGestureAutomation> ();
			var listView = Q ("list").EvaluateQuery ();
			gestures.Swipe (listView, GestureAutomationSwipeDirection.Up);
			// The swipe starts at the list's center (540, 500) and ends 200 higher, scrolling the
			// list to 200.
			Assert.Equal (new [] { 540f, 300f }, log.Last);
			Assert.Equal (200, list.getScrollY ());
			gestures.Swipe (listView, GestureAutomationSwipeDirection.Down);
			gestures.Swipe (listView, GestureAutomationSwipeDirection.Left);
			Assert.Equal (new [] { 0f, 500f }, log.Last);
			// The down swipe undoes the scroll, and the left swipe ends at x 0 without changing
			// scrollY.
			Assert.Equal (0, list.getScrollY ());
		}

		[Fact]
		public void AnAutomationWhoseQueryFindsNothingOrTheWrongKindOfViewRaises ()
		{
			var e = Assert.Throws<ControlNotFoundException> (() => Service<ITextAutomation> ().SetText (Q ("missing"), "x"));
			Assert.Contains ("link 1 of 1", e.Message);
			// The failed lookup must leave the field's starting text untouched.
			Assert.Equal ("Ann", name.getText ());
			var wrong = Assert.Throws<UnsupportedControlException> (() => Service<IToggleAutomation> ().SetChecked (Q ("name"), true));
			// The message names both the view's class and the class the toggle service needs.
			Assert.Equal ("android.widget.EditText is not a android.widget.CompoundButton", wrong.Message);
		}
	}
}
