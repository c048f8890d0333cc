// Stand-in: the bound library's automation package com.telerik.testing.api.automation, acting on the current activity's views.
using System;
using Jvm;
using System.Reflection;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using android.graphics;
using android.view;
using android.widget;
using com.telerik.testing.api.query;

namespace com.telerik.testing.api.automation {

	// ---- element automation: the views of the screen, and what each service does to the view a query finds

	public interface ElementAutomation {
		org.json.JSONObject getElements ();
		View findViewByIdentifier (int id);
	}

	public interface TextAutomation {
		[Jvm.Jni ("(Lcom/telerik/testing/api/query/Query;Ljava/lang/CharSequence;)V")]
		void setText (Query query, string text);
		[Jvm.Jni ("(Lcom/telerik/testing/api/query/Query;Ljava/lang/CharSequence;)V")]
		void hardwareTypeText (Query query, string text);
		[Jvm.Jni ("(Lcom/telerik/testing/api/query/Query;Ljava/lang/CharSequence;)V")]
		void softwareTypeText (Query query, string text);
		void softwarePressKey (Query query, int keyCode);
	}

	public interface ToggleAutomation {
		void setChecked (Query query, bool isChecked);
	}

	public interface SelectAutomation {
		void setSelection (Query query, int row);
		void setSelection (Query query, int row, int group);
	}

	public interface DateAutomation {
		void setDate (Query query, java.util.Date date);
	}

	public interface NumberValueAutomation {
		void setValue (Query query, double value);
	}

	public interface ScrollAutomation {
		void scrollToView (View view);
	}

	public interface PropertyAutomation {
		object getPropertyValue (View view, string name, java.lang.Class type);
		object getPropertyValue (Query query, string name);
		object getPropertyValue (Query query, string name, java.lang.Class type);
	}

	/// <summary>Gestures on a view; every point is on the screen.</summary>
	public interface GestureAutomation {
		void tap (View view);
		void tapAtPoint (View view, PointF point);
		void tapAtPoint (View view, PointF point, int taps, int duration, int pause);
		void swipe (View view, SwipeDirection direction);
		void dragToPoint (View view, PointF from, PointF to, int duration);
		void dragToDisplacement (View view, PointF from, PointF displacement, int duration);
		void pinchAtPoint (View view, PointF point, PointF first, PointF second, int duration);
		void pinchAtPoint (View view, PointF point, float distance, int duration);
		void pinchOutAtPoint (View view, PointF point, PointF first, PointF second, int duration);
		void pinchOutAtPoint (View view, PointF point, float distance, int duration);
		void twoFingerRotateAtPoint (View view, PointF point, float degrees);
		PointF getCenterOfControl (View view);
		PointF getTopLeftOfControl (View view);

		/// <summary>The way the finger moves.</summary>
		public sealed class SwipeDirection : java.lang.Enum {
			public static readonly SwipeDirection Up = new SwipeDirection ("Up", 0);
			public static readonly SwipeDirection Down = new SwipeDirection ("Down", 1);
			public static readonly SwipeDirection Left = new SwipeDirection ("Left", 2);
			public static readonly SwipeDirection Right = new SwipeDirection ("Right", 3);

			SwipeDirection (string name, int ordinal) : base (name, ordinal) {}

			public static SwipeDirection [] values () => constants<SwipeDirection> ();
			public static SwipeDirection valueOf (string name) => constant<SwipeDirection> (name);
		}
	}

	public interface MotionEventAutomation {
		void dispatchEvents (View view, EventData [] events);

		/// <summary>One touch of a gesture, its places on the screen.</summary>
		public class EventData : java.lang.Object {
			public MotionEvent @event;
			public EventData (MotionEvent @event) { this.@event = @event; }
		}
	}

	/// <summary>The screen's elements: the current activity's view tree, each view with its class, id name, place and size on the screen, and text.</summary>
	public class ElementAutomationImpl : java.lang.Object, ElementAutomation {
		public virtual org.json.JSONObject getElements () =>
			new org.json.JSONObject (Describe (android.app.Application.current.currentActivity.getWindow ().getDecorView ()).ToJsonString ());

		static JsonObject Describe (View view)
		{
			var location = new int [2];
			view.getLocationOnScreen (location);
			var element = new JsonObject {
				["class"] = Jvm.Vm.ClassOf (view).getName (),
				["id"] = ViewOps.getIdName (view),
				["x"] = location [0],
				["y"] = location [1],
				["width"] = view.getWidth (),
				["height"] = view.getHeight (),
			};
			if (view is TextView text)
				element ["text"] = text.getText ();
			if (view is ViewGroup group) {
				var children = new JsonArray ();
				for (int i = 0; i < group.getChildCount (); i++)
					children.Add (Describe (group.getChildAt (i)));
				element ["children"] = children;
			}
			return element;
		}

		public virtual View findViewByIdentifier (int id) => android.app.Application.current.currentActivity.findViewById (id);
	}

	/// <summary>The view a query finds, as the kind of control an automation acts on; another kind is an UnsupportedControlException.</summary>
	static class Controls {
		public static T find<T> (Query query) where T : View
		{
			var view = query.evaluateQuery ();
			return view as T ?? throw new UnsupportedControlException (Jvm.Vm.ClassOf (view).getName () + " is not a " + Jvm.Vm.ClassForType (typeof (T)).getName (), query);
		}
	}

	/// <summary>Text: set at once, typed on the hardware keyboard (key events), or typed on the soft keyboard (committed to the view).</summary>
	public class TextAutomationImpl : java.lang.Object, TextAutomation {
		[Jvm.Jni ("(Lcom/telerik/testing/api/query/Query;Ljava/lang/CharSequence;)V")]
		public virtual void setText (Query query, string text) => Controls.find<TextView> (query).setText (text);

		[Jvm.Jni ("(Lcom/telerik/testing/api/query/Query;Ljava/lang/CharSequence;)V")]
		public virtual void hardwareTypeText (Query query, string text)
		{
			var view = query.evaluateQuery ();
			foreach (var c in text)
				view.dispatchKeyEvent (new KeyEvent (0, c.ToString (), 0, 0));
		}

		[Jvm.Jni ("(Lcom/telerik/testing/api/query/Query;Ljava/lang/CharSequence;)V")]
		public virtual void softwareTypeText (Query query, string text) => Controls.find<TextView> (query).append (text);

		public virtual void softwarePressKey (Query query, int keyCode)
		{
			var view = query.evaluateQuery ();
			view.dispatchKeyEvent (new KeyEvent (KeyEvent.ACTION_DOWN, keyCode));
			view.dispatchKeyEvent (new KeyEvent (KeyEvent.ACTION_UP, keyCode));
		}
	}

	/// <summary>Ticks or clears a button by clicking it when it is not yet as asked.</summary>
	public class ToggleAutomationImpl : java.lang.Object, ToggleAutomation {
		public virtual void setChecked (Query query, bool isChecked)
		{
			var button = Controls.find<CompoundButton> (query);
			if (button.isChecked () != isChecked)
				button.performClick ();
		}
	}

	public class SelectAutomationImpl : java.lang.Object, SelectAutomation {
		public virtual void setSelection (Query query, int row) => Controls.find<AdapterView> (query).setSelection (row);
		public virtual void setSelection (Query query, int row, int group) => Controls.find<ExpandableListView> (query).setSelectedChild (group, row, true);
	}

	/// <summary>Sets a date picker to the date's day; the device's clock runs on UTC.</summary>
	public class DateAutomationImpl : java.lang.Object, DateAutomation {
		public virtual void setDate (Query query, java.util.Date date)
		{
			var day = DateTimeOffset.FromUnixTimeMilliseconds (date.getTime ()).UtcDateTime;
			Controls.find<DatePicker> (query).updateDate (day.Year, day.Month - 1, day.Day);
		}
	}

	public class NumberValueAutomationImpl : java.lang.Object, NumberValueAutomation {
		public virtual void setValue (Query query, double value) => Controls.find<NumberPicker> (query).setValue ((int) Math.Round (value));
	}

	/// <summary>Scrolls the list that holds the view so that the view is at its top.</summary>
	public class ScrollAutomationImpl : java.lang.Object, ScrollAutomation {
		public virtual void scrollToView (View view)
		{
			int top = 0;
			for (var v = view; v.getParent () is View parent; v = parent) {
				top += v.getTop ();
				if (parent is AbsListView list) {
					list.scrollTo (list.getScrollX (), top);
					return;
				}
			}
		}
	}

	/// <summary>A property of a view, read through its getter (getX or isX); the class, when given, is what the value must be.</summary>
	public class PropertyAutomationImpl : java.lang.Object, PropertyAutomation {
		public virtual object getPropertyValue (View view, string name, java.lang.Class type)
		{
			var suffix = char.ToUpperInvariant (name [0]) + name.Substring (1);
			var getter = view.GetType ().GetMethod ("get" + suffix, Type.EmptyTypes) ?? view.GetType ().GetMethod ("is" + suffix, Type.EmptyTypes)
				?? throw new java.lang.IllegalArgumentException (Jvm.Vm.ClassOf (view).getName () + " has no property " + name);
			var value = Jvm.Vm.Box (getter.Invoke (view, null));
			return type == null ? value : type.cast (value);
		}

		public virtual object getPropertyValue (Query query, string name) => getPropertyValue (query.evaluateQuery (), name, null);
		public virtual object getPropertyValue (Query query, string name, java.lang.Class type) => getPropertyValue (query.evaluateQuery (), name, type);
	}

	/// <summary>Each gesture is a run of touches on the screen, dispatched to the view through MotionEventAutomation.</summary>
	public class GestureAutomationImpl : java.lang.Object, GestureAutomation {
		const int Steps = 10;
		const int TapDuration = 100;
		const int SwipeDuration = 300;
		const float RotateRadius = 100;
		readonly MotionEventAutomation motionEvents = new MotionEventAutomationImpl ();

		public virtual PointF getTopLeftOfControl (View view)
		{
			var location = new int [2];
			view.getLocationOnScreen (location);
			return new PointF (location [0], location [1]);
		}

		public virtual PointF getCenterOfControl (View view)
		{
			var topLeft = getTopLeftOfControl (view);
			return new PointF (topLeft.x + view.getWidth () / 2f, topLeft.y + view.getHeight () / 2f);
		}

		public virtual void tap (View view) => tapAtPoint (view, getCenterOfControl (view));

		public virtual void tapAtPoint (View view, PointF point) => tapAtPoint (view, point, 1, TapDuration, 0);

		/// <summary>Taps the point taps times, each press held for duration ms, pause ms apart.</summary>
		public virtual void tapAtPoint (View view, PointF point, int taps, int duration, int pause)
		{
			var events = new List<MotionEventAutomation.EventData> ();
			for (long t = 0; events.Count < 2 * taps; t += duration + pause) {
				events.Add (Touch (t, t, MotionEvent.ACTION_DOWN, point));
				events.Add (Touch (t, t + duration, MotionEvent.ACTION_UP, point));
			}
			motionEvents.dispatchEvents (view, events.ToArray ());
		}

		/// <summary>From the view's centre the finger moves half the view's width or height the given way.</summary>
		public virtual void swipe (View view, GestureAutomation.SwipeDirection direction)
		{
			float dx = 0, dy = 0;
			if (direction == GestureAutomation.SwipeDirection.Up) dy = -view.getHeight () / 2f;
			if (direction == GestureAutomation.SwipeDirection.Down) dy = view.getHeight () / 2f;
			if (direction == GestureAutomation.SwipeDirection.Left) dx = -view.getWidth () / 2f;
			if (direction == GestureAutomation.SwipeDirection.Right) dx = view.getWidth () / 2f;
			dragToDisplacement (view, getCenterOfControl (view), new PointF (dx, dy), SwipeDuration);
		}

		public virtual void dragToPoint (View view, PointF from, PointF to, int duration) =>
			Move (view, duration, t => new [] { Between (from, to, t) });

		public virtual void dragToDisplacement (View view, PointF from, PointF displacement, int duration) =>
			dragToPoint (view, from, new PointF (from.x + displacement.x, from.y + displacement.y), duration);

		/// <summary>Two fingers, from first and second, close in on the point.</summary>
		public virtual void pinchAtPoint (View view, PointF point, PointF first, PointF second, int duration) =>
			Move (view, duration, t => new [] { Between (first, point, t), Between (second, point, t) });

		/// <summary>Two fingers, distance apart on either side of the point, close in on it.</summary>
		public virtual void pinchAtPoint (View view, PointF point, float distance, int duration) =>
			pinchAtPoint (view, point, new PointF (point.x - distance / 2, point.y), new PointF (point.x + distance / 2, point.y), duration);

		/// <summary>Two fingers move apart from the point, to first and second.</summary>
		public virtual void pinchOutAtPoint (View view, PointF point, PointF first, PointF second, int duration) =>
			Move (view, duration, t => new [] { Between (point, first, t), Between (point, second, t) });

		public virtual void pinchOutAtPoint (View view, PointF point, float distance, int duration) =>
			pinchOutAtPoint (view, point, new PointF (point.x - distance / 2, point.y), new PointF (point.x + distance / 2, point.y), duration);

		/// <summary>Two fingers on either side of the point turn about it by the degrees (clockwise on the screen).</summary>
		public virtual void twoFingerRotateAtPoint (View view, PointF point, float degrees) =>
			Move (view, SwipeDuration, t => {
				var a = degrees * t * Math.PI / 180;
				float dx = (float) (RotateRadius * Math.Cos (a)), dy = (float) (RotateRadius * Math.Sin (a));
				return new [] { new PointF (point.x - dx, point.y - dy), new PointF (point.x + dx, point.y + dy) };
			});

		static PointF Between (PointF from, PointF to, float t) => new PointF (from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t);

		/// <summary>The fingers go down where the path starts, move along it in Steps and lift where it ends.</summary>
		void Move (View view, int duration, Func<float, PointF []> path)
		{
			var events = new List<MotionEventAutomation.EventData> ();
			var start = path (0);
			events.Add (Touch (0, 0, MotionEvent.ACTION_DOWN, start [0]));
			if (start.Length > 1)
				events.Add (Touch (0, 0, MotionEvent.ACTION_POINTER_DOWN | (1 << MotionEvent.ACTION_POINTER_INDEX_SHIFT), start));
			for (int i = 1; i <= Steps; i++)
				events.Add (Touch (0, (long) duration * i / Steps, MotionEvent.ACTION_MOVE, path ((float) i / Steps)));
			var end = path (1);
			if (end.Length > 1)
				events.Add (Touch (0, duration, MotionEvent.ACTION_POINTER_UP | (1 << MotionEvent.ACTION_POINTER_INDEX_SHIFT), end));
			events.Add (Touch (0, duration, MotionEvent.ACTION_UP, end [0]));
			motionEvents.dispatchEvents (view, events.ToArray ());
		}

		static MotionEventAutomation.EventData Touch (long downTime, long eventTime, int action, params PointF [] fingers)
		{
			var coords = Array.ConvertAll (fingers, p => new MotionEvent.PointerCoords { x = p.x, y = p.y });
			var ids = new int [fingers.Length];
			for (int i = 0; i < ids.Length; i++)
				ids [i] = i;
			return new MotionEventAutomation.EventData (MotionEvent.obtain (downTime, eventTime, action, fingers.Length, ids, coords, 0, 1, 1, 0, 0, 0, 0));
		}
	}

	/// <summary>Delivers each event's touch to the view, moved from the screen into the view's coordinates.</summary>
	public class MotionEventAutomationImpl : java.lang.Object, MotionEventAutomation {
		public virtual void dispatchEvents (View view, MotionEventAutomation.EventData [] events)
		{
			var location = new int [2];
			view.getLocationOnScreen (location);
			foreach (var data in events) {
				var e = MotionEvent.obtain (data.@event);
				e.offsetLocation (-location [0], -location [1]);
				view.dispatchTouchEvent (e);
			}
		}
	}

	// ---- JSON formatter
	public interface JsonFormatter {
		object primitiveFieldsToJson (object o);
	}

	/// <summary>Writes an object's primitive instance fields, its class's and its super classes', as a JSONObject keyed by field name.</summary>
	public class JsonFormatterImpl : java.lang.Object, JsonFormatter {
		public object primitiveFieldsToJson (object o)
		{
			var json = new org.json.JSONObject ();
			for (var c = Vm.ClassOf (o); c != null; c = c.getSuperclass ())
				foreach (var f in c.type.GetFields (BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
					if (f.FieldType.IsPrimitive && !json.has (f.Name))
						json.put (f.Name, f.GetValue (o));
			return json;
		}
	}

	// ---- web automation
	public interface WebAutomation {
		string evaluateJavascript (WebViewWrapper webView, string script);

		/// <summary>A web view whose page the automation runs script in: the library's WebView, or an app extension's wrapper.</summary>
		public interface WebViewWrapper {
			string evaluateJavascript (string script);
		}
	}

	public class WebAutomationImpl : java.lang.Object, WebAutomation {
		public WebAutomationImpl () {}

		public string evaluateJavascript (WebAutomation.WebViewWrapper webView, string script) => webView.evaluateJavascript (script);
	}
}
