// Stand-in: Android's android.graphics classes that the bound library passes, as the in-process Java VM runs them.
namespace android.graphics {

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
