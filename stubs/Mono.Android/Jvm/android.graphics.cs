// Stand-in: Android's android.graphics classes, as the in-process Java VM runs them.
using System;

namespace android.graphics {

	public class RectF : java.lang.Object {
		public float left, top, right, bottom;

		public RectF (float left, float top, float right, float bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}

		public RectF (RectF r) : this (r.left, r.top, r.right, r.bottom) {}

		public override string ToString () => FormattableString.Invariant ($"RectF({left}, {top}, {right}, {bottom})");
	}

	/// <summary>A point with float coordinates.</summary>
	public class PointF : java.lang.Object {
		public float x, y;
		public PointF (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}
}
