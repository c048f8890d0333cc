// Stand-in: the bound library's com.telerik.testing.annotations package (highlights drawn over the app's screen), as the in-process Java VM runs it.
using System.Collections.Generic;
using android.app;
using android.content;
using android.graphics;
using android.view;

namespace com.telerik.testing.annotations {

	public interface AnnotationService {
		void clear ();
		void display ();
		void highlightMotionEvent (MotionEvent e);
		void highlightRect (RectF rect);
	}

	/// <summary>Collects highlights; display () shows them in an overlay over the current activity's content, clear () takes them away.</summary>
	public class AnnotationServiceImpl : java.lang.Object, AnnotationService {
		/// <summary>Half the side of the square drawn around a touch.</summary>
		public const float TOUCH_RADIUS = 24;

		readonly List<RectF> highlights = new List<RectF> ();

		public void highlightRect (RectF rect) => highlights.Add (new RectF (rect));

		public void highlightMotionEvent (MotionEvent e) =>
			highlights.Add (new RectF (e.getX () - TOUCH_RADIUS, e.getY () - TOUCH_RADIUS, e.getX () + TOUCH_RADIUS, e.getY () + TOUCH_RADIUS));

		public void display ()
		{
			var decor = Decor ();
			var overlay = AnnotationOverlay.of (decor);
			if (overlay == null) {
				overlay = new AnnotationOverlay (decor.getContext ());
				decor.addView (overlay);
				overlay.layout (0, 0, decor.getWidth (), decor.getHeight ());
			}
			overlay.show (highlights);
		}

		public void clear ()
		{
			highlights.Clear ();
			var decor = Decor ();
			if (AnnotationOverlay.of (decor) is AnnotationOverlay overlay)
				decor.removeView (overlay);
		}

		static ViewGroup Decor () => (ViewGroup) Application.current.currentActivity.getWindow ().getDecorView ();
	}

	/// <summary>The view laid over an activity's content that draws the highlights.</summary>
	public class AnnotationOverlay : View {
		readonly List<RectF> shown = new List<RectF> ();

		public AnnotationOverlay (Context context) : base (context) {}

		public static AnnotationOverlay of (ViewGroup decor)
		{
			for (int i = 0; i < decor.getChildCount (); i++)
				if (decor.getChildAt (i) is AnnotationOverlay overlay)
					return overlay;
			return null;
		}

		internal void show (List<RectF> highlights)
		{
			shown.Clear ();
			shown.AddRange (highlights);
		}

		/// <summary>The rectangles the overlay draws, in screen coordinates.</summary>
		public RectF [] getHighlights () => shown.ToArray ();
	}
}
