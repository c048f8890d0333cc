// Stand-in: the bound library's recorder package com.telerik.testingrecorder.gestures: a recorded gesture's touches, as the in-process Java VM runs them.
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
}
