// Stand-in: Android's android.view classes, as the in-process Java VM runs them; a screen is a tree of these views.
using System.Collections.Generic;
using android.content;

namespace android.view {

	public interface ViewParent {
		ViewParent getParent ();
	}

	public class View : java.lang.Object {
		public const int NO_ID = -1;
		public const int VISIBLE = 0;
		public const int INVISIBLE = 4;
		public const int GONE = 8;

		public interface OnClickListener {
			void onClick (View v);
		}

		readonly Context context;
		int id = NO_ID;
		internal ViewParent parent;
		int visibility = VISIBLE;
		bool enabled = true;
		int left, top, right, bottom;
		object tag;
		string contentDescription;
		OnClickListener onClickListener;

		public View (Context context) { this.context = context; }

		public Context getContext () => context;
		public android.content.res.Resources getResources () => android.content.res.Resources.getSystem ();
		public int getId () => id;
		public void setId (int id) => this.id = id;
		public ViewParent getParent () => parent;
		public View getRootView () => parent is View p ? p.getRootView () : this;
		public int getVisibility () => visibility;
		public void setVisibility (int visibility) => this.visibility = visibility;
		/// <summary>Visible itself and through all its ancestors.</summary>
		public bool isShown () => visibility == VISIBLE && (parent == null || (parent is View p && p.isShown ()));
		public bool isEnabled () => enabled;
		public void setEnabled (bool enabled) => this.enabled = enabled;
		public object getTag () => tag;
		public void setTag (object tag) => this.tag = tag;
		[Jvm.Jni ("()Ljava/lang/CharSequence;")]
		public string getContentDescription () => contentDescription;
		[Jvm.Jni ("(Ljava/lang/CharSequence;)V")]
		public void setContentDescription (string contentDescription) => this.contentDescription = contentDescription;

		/// <summary>Places the view in its parent: left, top, right and bottom edges in the parent's coordinates.</summary>
		public void layout (int l, int t, int r, int b)
		{
			left = l;
			top = t;
			right = r;
			bottom = b;
		}

		public int getLeft () => left;
		public int getTop () => top;
		public int getRight () => right;
		public int getBottom () => bottom;
		public int getWidth () => right - left;
		public int getHeight () => bottom - top;

		/// <summary>The view's top-left corner on the screen, through its ancestors' places.</summary>
		public void getLocationOnScreen (int [] location)
		{
			int x = left, y = top;
			for (var p = parent as View; p != null; p = p.parent as View) {
				x += p.left - p.getScrollX ();
				y += p.top - p.getScrollY ();
			}
			location [0] = x;
			location [1] = y;
		}

		public virtual int getScrollX () => 0;
		public virtual int getScrollY () => 0;

		public void setOnClickListener (OnClickListener listener) => onClickListener = listener;

		/// <summary>Runs the click listener; false when the view has none.</summary>
		public virtual bool performClick ()
		{
			if (onClickListener == null)
				return false;
			onClickListener.onClick (this);
			return true;
		}
	}

	public class ViewGroup : View, ViewParent {
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) {}

		public void addView (View child)
		{
			children.Add (child);
			child.parent = this;
		}

		public void removeView (View child)
		{
			if (children.Remove (child))
				child.parent = null;
		}

		public int getChildCount () => children.Count;
		public View getChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;
		public int indexOfChild (View child) => children.IndexOf (child);
	}

	/// <summary>An activity's window: its decor view holds the content.</summary>
	public class Window : java.lang.Object {
		readonly View decor;
		public Window (View decor) { this.decor = decor; }
		public View getDecorView () => decor;
	}

	/// <summary>A touch on the screen: where it happened.</summary>
	public sealed class MotionEvent : java.lang.Object {
		readonly float x, y;

		MotionEvent (float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static MotionEvent obtain (long downTime, long eventTime, int action, float x, float y, int metaState) => new MotionEvent (x, y);
		public float getX () => x;
		public float getY () => y;
	}
}
