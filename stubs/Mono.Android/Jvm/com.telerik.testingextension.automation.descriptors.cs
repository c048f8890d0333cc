// Stand-in: the bound library's built-in descriptors, package com.telerik.testingextension.automation.descriptors: each command's work on the screen.
using System.Globalization;
using android.graphics;
using android.view;
using com.telerik.testing;
using com.telerik.testing.annotations;
using com.telerik.testing.api;
using com.telerik.testing.api.automation;
using com.telerik.testing.api.query;
using com.telerik.testing.serialization;
using com.telerik.testingrecorder.gestures;
using Jvm;

namespace com.telerik.testingextension.automation.descriptors {

	/// <summary>The descriptors the host maps at start, and how they reach the host's services.</summary>
	static class Descriptors {
		public static readonly System.Type [] BuiltIn = {
			typeof (AutomateWebDescriptor), typeof (NewAutomateWebDescriptor), typeof (WebDialog), typeof (CloseDescriptor), typeof (EndExecutionDescriptor),
			typeof (DragDescriptor), typeof (ElementExistsDescriptor), typeof (ElementVisibleDescriptor), typeof (GestureDescriptor),
			typeof (GetPropertyValueDescriptor), typeof (HighlightElementDescriptor), typeof (PinchDescriptor), typeof (PressHardwareKeyDescriptor),
			typeof (PressSoftwareKeyDescriptor), typeof (RotateDescriptor), typeof (ScreenshotDescriptor), typeof (SelectRowDescriptor),
			typeof (SetDateDescriptor), typeof (SetTextDescriptor), typeof (SetValueDescriptor), typeof (SwipeDescriptor), typeof (TapDescriptor),
			typeof (ToggleDescriptor),
		};

		/// <summary>A new instance of the service the host maps to T.</summary>
		public static T Service<T> (DependencyProvider provider) => (T) provider.get (Vm.ClassForType (typeof (T)));

		public static android.app.Instrumentation Instrumentation (DependencyProvider provider) =>
			((AutomationManager) provider.getSingleton (Vm.ClassForType (typeof (AutomationManager)))).getInstrumentation ();

		public static string Text (object value) => java.lang.String.valueOf (value);

		/// <summary>Runs the script in the page of the web view the query finds and reports the value it gave.</summary>
		public static void RunScript (DependencyProvider provider, Query query, string script, Descriptor.Callback callback) =>
			callback.reportResult (new Result (true, "Script ran").put ("value", Service<WebAutomation> (provider).evaluateJavascript (WebView.createWithFindable (provider, query), script)));
	}

	// ---- web views: script run in the page of the web view the query finds

	[Handles ("automateweb", "query", "script")]
	public class AutomateWebDescriptor : QueryDescriptor {
		protected string script;

		public AutomateWebDescriptor (DependencyProvider provider) : base (provider) {}

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeString ("script", script);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			script = coder.decodeString ("script");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback) => Descriptors.RunScript (mDependencyProvider, query, script, callback);
	}

	[Handles ("newautomateweb", "query", "script")]
	public class NewAutomateWebDescriptor : QueryDescriptor {
		protected string script;

		public NewAutomateWebDescriptor (DependencyProvider provider) : base (provider) {}

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeString ("script", script);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			script = coder.decodeString ("script");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback) => Descriptors.RunScript (mDependencyProvider, query, script, callback);
	}

	/// <summary>Answers the dialogs the page opens from now on: accepted (a prompt with the text) or dismissed.</summary>
	[Handles ("webdialog", "query", "accept")]
	public class WebDialog : QueryDescriptor {
		protected bool accept;
		protected string text;

		public WebDialog (DependencyProvider provider) : base (provider) {}

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeBoolean ("accept", accept);
			coder.encodeString ("text", text);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			accept = coder.decodeBoolean ("accept");
			text = coder.decodeString ("text");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			var answer = accept ? System.Text.Json.JsonSerializer.Serialize (text ?? "") : "null";
			Descriptors.Service<WebAutomation> (mDependencyProvider).evaluateJavascript (WebView.createWithFindable (mDependencyProvider, query),
				"alert = function () {}; confirm = function () { return " + (accept ? "true" : "false") + "; }; prompt = function () { return " + answer + "; }; undefined");
			callback.reportResult (new Result (true, accept ? "Dialogs accepted" : "Dialogs dismissed"));
		}
	}

	// ---- the app and the run

	/// <summary>Closes the app's current activity and ends the run.</summary>
	[Handles ("close")]
	public class CloseDescriptor : Descriptor {
		public class CloseResult : Result {
			public CloseResult (bool success, string message) : base (success, message) {}
		}

		public CloseDescriptor (DependencyProvider provider) : base (provider) {}

		protected override void performOperation (Descriptor.Callback callback)
		{
			var activity = android.app.Application.current.currentActivity;
			activity.finish ();
			Descriptors.Instrumentation (mDependencyProvider).finish (0, new android.os.Bundle ());
			callback.reportResult (new CloseResult (true, "Closed " + activity.getTitle ()));
		}
	}

	/// <summary>Ends the run, leaving the app as it is.</summary>
	[Handles ("endexecution")]
	public class EndExecutionDescriptor : CloseDescriptor {
		public EndExecutionDescriptor (DependencyProvider provider) : base (provider) {}

		protected override void performOperation (Descriptor.Callback callback)
		{
			Descriptors.Instrumentation (mDependencyProvider).finish (0, new android.os.Bundle ());
			callback.reportResult (new CloseResult (true, "Execution ended"));
		}
	}

	[Handles ("presshardwarekey", "keyCode")]
	public class PressHardwareKeyDescriptor : Descriptor {
		protected int keyCode;

		public PressHardwareKeyDescriptor (DependencyProvider provider) : base (provider) {}

		public virtual void setKeyCode (int keyCode) => this.keyCode = keyCode;

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeInt ("keyCode", keyCode);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			keyCode = coder.decodeInt ("keyCode");
		}

		protected override void performOperation (Descriptor.Callback callback)
		{
			Descriptors.Instrumentation (mDependencyProvider).sendKeyDownUpSync (keyCode);
			callback.reportResult (new Result (true, "Pressed key " + keyCode));
		}
	}

	[Handles ("screenshot")]
	public class ScreenshotDescriptor : Descriptor {
		public ScreenshotDescriptor (DependencyProvider provider) : base (provider) {}

		protected override void performOperation (Descriptor.Callback callback)
		{
			var watcher = Descriptors.Service<ActivityWatcher> (mDependencyProvider);
			watcher.startWatchingActivitiesInContext (Descriptors.Instrumentation (mDependencyProvider).getTargetContext ());
			var shot = watcher.getScreenshotOfCurrentActivity ();
			watcher.stopWatching ();
			callback.reportResult (new Result (true, "Screenshot taken").put ("screenshot", shot));
		}
	}

	// ---- reading the view the query finds

	/// <summary>Whether the query finds a view within the wait: finding none is the answer, not a failure.</summary>
	[Handles ("elementexists", "query")]
	public class ElementExistsDescriptor : QueryDescriptor {
		public ElementExistsDescriptor (DependencyProvider provider) : base (provider) {}

		protected override void performOperation (Descriptor.Callback callback) => performOperation (getTargetForQuery (sWaitForControlTimeoutMs), callback);

		protected override void performOperation (Query query, Descriptor.Callback callback) =>
			callback.reportResult (new Result (true, "Looked for the element").put ("exists", query.exists () ? "true" : "false"));
	}

	/// <summary>Whether the view is shown: visible itself and through all its parents.</summary>
	[Handles ("elementvisible", "query")]
	public class ElementVisibleDescriptor : QueryDescriptor {
		public ElementVisibleDescriptor (DependencyProvider provider) : base (provider) {}

		protected override void performOperation (Query query, Descriptor.Callback callback) =>
			callback.reportResult (new Result (true, "Looked at the element").put ("visible", Descriptors.Text (Descriptors.Service<PropertyAutomation> (mDependencyProvider).getPropertyValue (query, "shown"))));
	}

	[Handles ("getpropertyvalue", "query", "property")]
	public class GetPropertyValueDescriptor : QueryDescriptor {
		protected string property;

		public GetPropertyValueDescriptor (DependencyProvider provider) : base (provider) {}

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeString ("property", property);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			property = coder.decodeString ("property");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback) =>
			callback.reportResult (new Result (true, "Read " + property).put ("value", Descriptors.Text (Descriptors.Service<PropertyAutomation> (mDependencyProvider).getPropertyValue (query, property))));
	}

	/// <summary>Draws a highlight around the view over the screen.</summary>
	[Handles ("highlightelement", "query")]
	public class HighlightElementDescriptor : QueryDescriptor {
		public HighlightElementDescriptor (DependencyProvider provider) : base (provider) {}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			var view = query.evaluateQuery ();
			var at = Descriptors.Service<GestureAutomation> (mDependencyProvider).getTopLeftOfControl (view);
			var rect = new RectF (at.x, at.y, at.x + view.getWidth (), at.y + view.getHeight ());
			var annotations = Descriptors.Service<AnnotationService> (mDependencyProvider);
			annotations.highlightRect (rect);
			annotations.display ();
			callback.reportResult (new Result (true, "Highlighted").put ("highlight", rect.ToString ()));
		}
	}

	// ---- values set on the view the query finds

	[Handles ("settext", "query", "text")]
	public class SetTextDescriptor : QueryDescriptor {
		protected string text;

		public SetTextDescriptor (DependencyProvider provider) : base (provider) {}

		public virtual void setText (string text) => this.text = text;

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeString ("text", text);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			text = coder.decodeString ("text");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			Descriptors.Service<TextAutomation> (mDependencyProvider).setText (query, text);
			callback.reportResult (new Result (true, "Text set"));
		}
	}

	/// <summary>Sends the key to the view as the soft keyboard does.</summary>
	[Handles ("presssoftwarekey", "query", "keyCode")]
	public class PressSoftwareKeyDescriptor : QueryDescriptor {
		protected int keyCode;

		public PressSoftwareKeyDescriptor (DependencyProvider provider) : base (provider) {}

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeInt ("keyCode", keyCode);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			keyCode = coder.decodeInt ("keyCode");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			Descriptors.Service<TextAutomation> (mDependencyProvider).softwarePressKey (query, keyCode);
			callback.reportResult (new Result (true, "Pressed key " + keyCode));
		}
	}

	[Handles ("toggle", "query", "checked")]
	public class ToggleDescriptor : QueryDescriptor {
		protected bool isChecked;

		public ToggleDescriptor (DependencyProvider provider) : base (provider) {}

		public virtual void setChecked (bool isChecked) => this.isChecked = isChecked;

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeBoolean ("checked", isChecked);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			isChecked = coder.decodeBoolean ("checked");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			Descriptors.Service<ToggleAutomation> (mDependencyProvider).setChecked (query, isChecked);
			callback.reportResult (new Result (true, isChecked ? "Checked" : "Unchecked"));
		}
	}

	/// <summary>Selects the row; in a list of groups, the row of the group.</summary>
	[Handles ("selectrow", "query", "row")]
	public class SelectRowDescriptor : QueryDescriptor {
		protected int row;
		protected java.lang.Integer group;

		public SelectRowDescriptor (DependencyProvider provider) : base (provider) {}

		public virtual void setRow (int row) => this.row = row;
		public virtual void setGroup (java.lang.Integer group) => this.group = group;

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeInt ("row", row);
			coder.encodeValue ("group", group);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			row = coder.decodeInt ("row");
			group = coder.decodeValue ("group") as java.lang.Integer;
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			var select = Descriptors.Service<SelectAutomation> (mDependencyProvider);
			if (group == null)
				select.setSelection (query, row);
			else
				select.setSelection (query, row, group.intValue ());
			callback.reportResult (new Result (true, "Selected row " + row + (group == null ? "" : " of group " + group)));
		}
	}

	/// <summary>Sets the date picker to the date, written as ISO 8601 text (UTC unless it says otherwise).</summary>
	[Handles ("setdate", "query", "date")]
	public class SetDateDescriptor : QueryDescriptor {
		protected string date;

		public SetDateDescriptor (DependencyProvider provider) : base (provider) {}

		public virtual void setDate (string date) => this.date = date;

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeString ("date", date);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			date = coder.decodeString ("date");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			if (!System.DateTimeOffset.TryParse (date, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var when))
				throw new java.lang.IllegalArgumentException ("Unparseable date: " + date);
			Descriptors.Service<DateAutomation> (mDependencyProvider).setDate (query, new java.util.Date (when.ToUnixTimeMilliseconds ()));
			callback.reportResult (new Result (true, "Date set to " + date));
		}
	}

	[Handles ("setvalue", "query", "value")]
	public class SetValueDescriptor : QueryDescriptor {
		protected float value;

		public SetValueDescriptor (DependencyProvider provider) : base (provider) {}

		public virtual void setValue (float value) => this.value = value;

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeFloat ("value", value);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			value = coder.decodeFloat ("value");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			Descriptors.Service<NumberValueAutomation> (mDependencyProvider).setValue (query, value);
			callback.reportResult (new Result (true, "Value set to " + value.ToString (CultureInfo.InvariantCulture)));
		}
	}

	// ---- gestures on the view the query finds

	/// <summary>Taps the view: where its kind says, AtLocation at (x, y) from the view's top-left corner.</summary>
	[Handles ("tap", "query")]
	public class TapDescriptor : QueryDescriptor {
		const int HoldDuration = 1000;
		protected TapType type = TapType.Auto;
		protected float x, y;

		public TapDescriptor (DependencyProvider provider) : base (provider) {}

		public sealed class TapType : java.lang.Enum {
			public static readonly TapType AtLocation = new TapType ("AtLocation", 0);
			public static readonly TapType Auto = new TapType ("Auto", 1);
			public static readonly TapType Center = new TapType ("Center", 2);
			public static readonly TapType CenterLeft = new TapType ("CenterLeft", 3);
			public static readonly TapType CenterRight = new TapType ("CenterRight", 4);
			public static readonly TapType TapAndHold = new TapType ("TapAndHold", 5);

			TapType (string name, int ordinal) : base (name, ordinal) {}

			public static TapType [] values () => constants<TapType> ();
			public static TapType valueOf (string name) => constant<TapType> (name);
		}

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeString ("type", type.name ());
			coder.encodeFloat ("x", x);
			coder.encodeFloat ("y", y);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			type = TapType.valueOf (coder.decodeString ("type") ?? TapType.Auto.name ());
			x = coder.decodeFloat ("x");
			y = coder.decodeFloat ("y");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			var gestures = Descriptors.Service<GestureAutomation> (mDependencyProvider);
			var view = query.evaluateQuery ();
			var topLeft = gestures.getTopLeftOfControl (view);
			var center = gestures.getCenterOfControl (view);
			if (type == TapType.Auto)
				gestures.tap (view);
			else if (type == TapType.AtLocation)
				gestures.tapAtPoint (view, new PointF (topLeft.x + x, topLeft.y + y));
			else if (type == TapType.CenterLeft)
				gestures.tapAtPoint (view, new PointF (topLeft.x + view.getWidth () / 4f, center.y));
			else if (type == TapType.CenterRight)
				gestures.tapAtPoint (view, new PointF (topLeft.x + view.getWidth () * 3 / 4f, center.y));
			else if (type == TapType.TapAndHold)
				gestures.tapAtPoint (view, center, 1, HoldDuration, 0);
			else
				gestures.tapAtPoint (view, center);
			callback.reportResult (new Result (true, "Tapped (" + type.name () + ")"));
		}
	}

	[Handles ("swipe", "query", "direction")]
	public class SwipeDescriptor : QueryDescriptor {
		protected GestureAutomation.SwipeDirection direction;

		public SwipeDescriptor (DependencyProvider provider) : base (provider) {}

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeString ("direction", direction.name ());
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			direction = GestureAutomation.SwipeDirection.valueOf (coder.decodeString ("direction"));
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			Descriptors.Service<GestureAutomation> (mDependencyProvider).swipe (query.evaluateQuery (), direction);
			callback.reportResult (new Result (true, "Swiped " + direction.name ()));
		}
	}

	/// <summary>Drags from the view's centre to the point (x, y) on the screen, or by the displacement (x, y).</summary>
	[Handles ("drag", "query", "type", "x", "y")]
	public class DragDescriptor : QueryDescriptor {
		protected DragDescriptorType type;
		protected float x, y;
		protected int duration;

		public DragDescriptor (DependencyProvider provider) : base (provider) {}

		public sealed class DragDescriptorType : java.lang.Enum {
			public static readonly DragDescriptorType DragToDisplacement = new DragDescriptorType ("DragToDisplacement", 0);
			public static readonly DragDescriptorType DragToPoint = new DragDescriptorType ("DragToPoint", 1);

			DragDescriptorType (string name, int ordinal) : base (name, ordinal) {}

			public static DragDescriptorType [] values () => constants<DragDescriptorType> ();
			public static DragDescriptorType valueOf (string name) => constant<DragDescriptorType> (name);
		}

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeString ("type", type.name ());
			coder.encodeFloat ("x", x);
			coder.encodeFloat ("y", y);
			coder.encodeInt ("duration", duration);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			type = DragDescriptorType.valueOf (coder.decodeString ("type"));
			x = coder.decodeFloat ("x");
			y = coder.decodeFloat ("y");
			duration = coder.decodeInt ("duration");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			var gestures = Descriptors.Service<GestureAutomation> (mDependencyProvider);
			var view = query.evaluateQuery ();
			if (type == DragDescriptorType.DragToPoint)
				gestures.dragToPoint (view, gestures.getCenterOfControl (view), new PointF (x, y), duration);
			else
				gestures.dragToDisplacement (view, gestures.getCenterOfControl (view), new PointF (x, y), duration);
			callback.reportResult (new Result (true, "Dragged (" + type.name () + ")"));
		}
	}

	/// <summary>Two fingers, distance apart about the view's centre, close in on it (PinchIn) or move out that far from it (PinchOut).</summary>
	[Handles ("pinch", "query", "type", "distance")]
	public class PinchDescriptor : QueryDescriptor {
		protected PinchDescriptorType type;
		protected float distance;
		protected int duration;

		public PinchDescriptor (DependencyProvider provider) : base (provider) {}

		public sealed class PinchDescriptorType : java.lang.Enum {
			public static readonly PinchDescriptorType PinchIn = new PinchDescriptorType ("PinchIn", 0);
			public static readonly PinchDescriptorType PinchOut = new PinchDescriptorType ("PinchOut", 1);

			PinchDescriptorType (string name, int ordinal) : base (name, ordinal) {}

			public static PinchDescriptorType [] values () => constants<PinchDescriptorType> ();
			public static PinchDescriptorType valueOf (string name) => constant<PinchDescriptorType> (name);
		}

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeString ("type", type.name ());
			coder.encodeFloat ("distance", distance);
			coder.encodeInt ("duration", duration);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			type = PinchDescriptorType.valueOf (coder.decodeString ("type"));
			distance = coder.decodeFloat ("distance");
			duration = coder.decodeInt ("duration");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			var gestures = Descriptors.Service<GestureAutomation> (mDependencyProvider);
			var view = query.evaluateQuery ();
			if (type == PinchDescriptorType.PinchOut)
				gestures.pinchOutAtPoint (view, gestures.getCenterOfControl (view), distance, duration);
			else
				gestures.pinchAtPoint (view, gestures.getCenterOfControl (view), distance, duration);
			callback.reportResult (new Result (true, "Pinched (" + type.name () + ")"));
		}
	}

	/// <summary>Two fingers turn about the view's centre by the degrees.</summary>
	[Handles ("rotate", "query", "degrees")]
	public class RotateDescriptor : QueryDescriptor {
		protected float degrees;

		public RotateDescriptor (DependencyProvider provider) : base (provider) {}

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeFloat ("degrees", degrees);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			degrees = coder.decodeFloat ("degrees");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			var gestures = Descriptors.Service<GestureAutomation> (mDependencyProvider);
			var view = query.evaluateQuery ();
			gestures.twoFingerRotateAtPoint (view, gestures.getCenterOfControl (view), degrees);
			callback.reportResult (new Result (true, "Rotated " + degrees.ToString (CultureInfo.InvariantCulture) + " degrees"));
		}
	}

	/// <summary>Replays a recorded gesture on the view: each touch after its delay, its fingers moved from the recording display's size to the screen's.</summary>
	[Handles ("gesture", "query", "touches", "recordingDisplayWidth", "recordingDisplayHeight")]
	public class GestureDescriptor : QueryDescriptor {
		protected java.util.ArrayList touches = new java.util.ArrayList ();
		protected int recordingDisplayWidth, recordingDisplayHeight;

		public GestureDescriptor (DependencyProvider provider) : base (provider) {}

		public virtual java.util.ArrayList getTouches () => touches;
		public virtual void setTouches (java.util.ArrayList touches) => this.touches = touches;
		public virtual int getRecordingDisplayWidth () => recordingDisplayWidth;
		public virtual void setRecordingDisplayWidth (int width) => recordingDisplayWidth = width;
		public virtual int getRecordingDisplayHeight () => recordingDisplayHeight;
		public virtual void setRecordingDisplayHeight (int height) => recordingDisplayHeight = height;

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeList ("touches", touches);
			coder.encodeInt ("recordingDisplayWidth", recordingDisplayWidth);
			coder.encodeInt ("recordingDisplayHeight", recordingDisplayHeight);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			touches = coder.decodeList ("touches");
			recordingDisplayWidth = coder.decodeInt ("recordingDisplayWidth");
			recordingDisplayHeight = coder.decodeInt ("recordingDisplayHeight");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			var screen = android.app.Application.current.currentActivity.getWindow ().getDecorView ();
			float scaleX = (float) screen.getWidth () / getRecordingDisplayWidth (), scaleY = (float) screen.getHeight () / getRecordingDisplayHeight ();
			var recorded = getTouches ();
			var events = new MotionEventAutomation.EventData [recorded.size ()];
			long time = 0;
			for (int i = 0; i < events.Length; i++) {
				var touch = (GestureTouch) recorded.get (i);
				time += touch.delay;
				var fingers = touch.pointerTouches;
				var ids = new int [fingers.size ()];
				var coords = new MotionEvent.PointerCoords [fingers.size ()];
				for (int f = 0; f < ids.Length; f++) {
					var finger = (PointerTouch) fingers.get (f);
					ids [f] = finger.pointerId;
					coords [f] = new MotionEvent.PointerCoords { x = finger.x * scaleX, y = finger.y * scaleY };
				}
				events [i] = new MotionEventAutomation.EventData (MotionEvent.obtain (0, time, touch.action, ids.Length, ids, coords, 0, 1, 1, 0, 0, 0, 0));
			}
			Descriptors.Service<MotionEventAutomation> (mDependencyProvider).dispatchEvents (query.evaluateQuery (), events);
			callback.reportResult (new Result (true, "Replayed " + events.Length + " touches"));
		}
	}
}
