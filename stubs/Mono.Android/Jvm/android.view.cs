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

		public interface OnTouchListener {
			bool onTouch (View v, MotionEvent e);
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
		OnTouchListener onTouchListener;
		int scrollX, scrollY;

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

		public int getScrollX () => scrollX;
		public int getScrollY () => scrollY;

		/// <summary>Scrolls the view's content: its children move up and left by the scroll.</summary>
		public void scrollTo (int x, int y)
		{
			scrollX = x;
			scrollY = y;
		}

		public void scrollBy (int x, int y) => scrollTo (scrollX + x, scrollY + y);

		public void setOnClickListener (OnClickListener listener) => onClickListener = listener;

		public void setOnTouchListener (OnTouchListener listener) => onTouchListener = listener;

		/// <summary>A touch event in the view's coordinates: its touch listener sees it first, then, unless the listener consumed it, onTouchEvent.</summary>
		public virtual bool dispatchTouchEvent (MotionEvent e) => (onTouchListener != null && onTouchListener.onTouch (this, e)) || onTouchEvent (e);

		/// <summary>A finger lifted inside the view clicks it.</summary>
		public virtual bool onTouchEvent (MotionEvent e)
		{
			if (e.getActionMasked () == MotionEvent.ACTION_UP && e.getX () >= 0 && e.getY () >= 0 && e.getX () < getWidth () && e.getY () < getHeight ())
				performClick ();
			return true;
		}

		/// <summary>A key event sent to the view; a plain view does not handle keys.</summary>
		public virtual bool dispatchKeyEvent (KeyEvent e) => false;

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

	/// <summary>A touch: its action and, for each finger down, its place (on the screen when made, in the view's coordinates once dispatched).</summary>
	public sealed class MotionEvent : java.lang.Object {
		public const int ACTION_DOWN = 0;
		public const int ACTION_UP = 1;
		public const int ACTION_MOVE = 2;
		public const int ACTION_POINTER_DOWN = 5;
		public const int ACTION_POINTER_UP = 6;
		public const int ACTION_MASK = 0xff;
		public const int ACTION_POINTER_INDEX_SHIFT = 8;

		public sealed class PointerCoords : java.lang.Object {
			public float x, y;
			public PointerCoords () {}
		}

		long downTime, eventTime;
		int action;
		float [] xs, ys;
		float offsetX, offsetY;

		MotionEvent () {}

		public static MotionEvent obtain (long downTime, long eventTime, int action, float x, float y, int metaState) =>
			new MotionEvent { downTime = downTime, eventTime = eventTime, action = action, xs = new [] { x }, ys = new [] { y } };

		public static MotionEvent obtain (long downTime, long eventTime, int action, int pointerCount, int [] pointerIds, PointerCoords [] pointerCoords, int metaState, float xPrecision, float yPrecision, int deviceId, int edgeFlags, int source, int flags)
		{
			var e = new MotionEvent { downTime = downTime, eventTime = eventTime, action = action, xs = new float [pointerCount], ys = new float [pointerCount] };
			for (int i = 0; i < pointerCount; i++) {
				e.xs [i] = pointerCoords [i].x;
				e.ys [i] = pointerCoords [i].y;
			}
			return e;
		}

		public static MotionEvent obtain (MotionEvent other) => (MotionEvent) other.MemberwiseClone ();

		public int getActionMasked () => action & ACTION_MASK;
		public long getEventTime () => eventTime;
		public int getPointerCount () => xs.Length;
		public float getX () => getX (0);
		public float getY () => getY (0);
		public float getX (int pointerIndex) => xs [pointerIndex] + offsetX;
		public float getY (int pointerIndex) => ys [pointerIndex] + offsetY;
		/// <summary>The first finger's place on the screen.</summary>
		public float getRawX () => xs [0];
		public float getRawY () => ys [0];

		public void offsetLocation (float deltaX, float deltaY)
		{
			offsetX += deltaX;
			offsetY += deltaY;
		}
	}

	/// <summary>A key press or release, or (ACTION_MULTIPLE) a string of characters typed at once.</summary>
	public class KeyEvent : java.lang.Object {
		public const int ACTION_DOWN = 0;
		public const int ACTION_UP = 1;
		public const int ACTION_MULTIPLE = 2;
		public const int KEYCODE_UNKNOWN = 0;
		public const int KEYCODE_BACK = 4;
		public const int KEYCODE_0 = 7;
		public const int KEYCODE_A = 29;
		public const int KEYCODE_SPACE = 62;
		public const int KEYCODE_DEL = 67;

		readonly int action, keyCode;
		readonly string characters;

		public KeyEvent (int action, int code)
		{
			this.action = action;
			keyCode = code;
		}

		public KeyEvent (long time, string characters, int deviceId, int flags)
		{
			action = ACTION_MULTIPLE;
			keyCode = KEYCODE_UNKNOWN;
			this.characters = characters;
		}

		public int getAction () => action;
		public int getKeyCode () => keyCode;
		public string getCharacters () => characters;

		/// <summary>The character the key types: a lower-case letter, a digit or a space; 0 for any other key.</summary>
		public int getUnicodeChar ()
		{
			if (keyCode >= KEYCODE_A && keyCode < KEYCODE_A + 26)
				return 'a' + keyCode - KEYCODE_A;
			if (keyCode >= KEYCODE_0 && keyCode < KEYCODE_0 + 10)
				return '0' + keyCode - KEYCODE_0;
			return keyCode == KEYCODE_SPACE ? ' ' : 0;
		}
	}

	/// <summary>An activity's window: its decor view holds the content.</summary>
	public class Window : java.lang.Object {
		readonly View decor;
		public Window (View decor) { this.decor = decor; }
		public View getDecorView () => decor;
	}
}
