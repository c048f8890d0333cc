// Stand-in: the bound library's recorder package com.telerik.testingrecorder.gestures: recorded gestures and key presses, as the in-process Java VM runs them.
using android.view;
using com.telerik.testing.api.query;
using com.telerik.testing.serialization;

namespace com.telerik.testingrecorder.gestures {

	/// <summary>One touch of a recorded gesture: its action, its delay (ms) after the touch before it, and its fingers.</summary>
	public class GestureTouch : java.lang.Object, JSONCoding {
		public int action;
		public long delay;
		public java.util.ArrayList pointerTouches = new java.util.ArrayList ();

		public GestureTouch () {}

		public GestureTouch (long delay, java.util.ArrayList pointerTouches, int action)
		{
			this.delay = delay;
			this.pointerTouches = pointerTouches;
			this.action = action;
		}

		public void encodeWithJsonCoder (JSONCoder coder)
		{
			coder.encodeLong ("delay", delay);
			coder.encodeList ("pointerTouches", pointerTouches);
			coder.encodeInt ("action", action);
		}

		public void initWithJsonCoder (JSONCoder coder)
		{
			delay = coder.decodeLong ("delay");
			pointerTouches = coder.decodeList ("pointerTouches");
			action = coder.decodeInt ("action");
		}
	}

	/// <summary>One finger of a touch: its place on the recording display.</summary>
	public class PointerTouch : java.lang.Object, JSONCoding {
		public int pointerId;
		public float x, y;

		public PointerTouch () {}

		public PointerTouch (float x, float y, int pointerId)
		{
			this.x = x;
			this.y = y;
			this.pointerId = pointerId;
		}

		public void encodeWithJsonCoder (JSONCoder coder)
		{
			coder.encodeFloat ("x", x);
			coder.encodeFloat ("y", y);
			coder.encodeInt ("pointerId", pointerId);
		}

		public void initWithJsonCoder (JSONCoder coder)
		{
			x = coder.decodeFloat ("x");
			y = coder.decodeFloat ("y");
			pointerId = coder.decodeInt ("pointerId");
		}
	}

	/// <summary>A gesture on a view: the view and its query, the screen's nav hash and the display's size, and its touches.</summary>
	public class GestureEvent : java.lang.Object {
		public View view;
		public Query query;
		public string navHash;
		public int displayWidth;
		public int displayHeight;
		public int pointerCount;
		public long duration;
		public java.util.ArrayList touches = new java.util.ArrayList ();

		public GestureEvent (View view, Query query, string navHash, int displayWidth, int displayHeight)
		{
			this.view = view;
			this.query = query;
			this.navHash = navHash;
			this.displayWidth = displayWidth;
			this.displayHeight = displayHeight;
		}
	}

	public class KeyPressEvent : java.lang.Object {
		public KeyEvent @event;

		public KeyPressEvent (KeyEvent @event) { this.@event = @event; }
	}
}
