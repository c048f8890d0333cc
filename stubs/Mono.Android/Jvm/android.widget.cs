// Stand-in: Android's android.widget views, as the in-process Java VM runs them.
using android.content;
using android.view;

namespace android.widget {

	/// <summary>
	/// Stub Android widgets that hold their text, check state, selection, date and number in plain
	/// fields, which the automation code reads and sets.
	/// </summary>
	public class FrameLayout : ViewGroup {
		public FrameLayout (Context context) : base (context) {}
	}

	public class LinearLayout : ViewGroup {
		public LinearLayout (Context context) : base (context) {}
	}

	public class TextView : View {
		string text = "";
		public TextView (Context context) : base (context) {}

		[Jvm.Jni ("()Ljava/lang/CharSequence;")]
		public string getText () => text;
		[Jvm.Jni ("(Ljava/lang/CharSequence;)V")]
		public virtual void setText (string text) => this.text = text ?? "";
		[Jvm.Jni ("(Ljava/lang/CharSequence;)V")]
		public void append (string text) => setText (getText () + text);

		/// <summary>A key typed into the text: its character, or (delete) the last character off.</summary>
		public override bool dispatchKeyEvent (KeyEvent e)
		{
			// Any TextView here, even a Button, edits its text on typed keys, while in Android
			// only an editable view such as EditText does.
			if (e.getAction () == KeyEvent.ACTION_MULTIPLE)
				append (e.getCharacters ());
			else if (e.getAction () == KeyEvent.ACTION_DOWN && e.getKeyCode () == KeyEvent.KEYCODE_DEL)
				setText (text.Length == 0 ? text : text.Substring (0, text.Length - 1));
			else if (e.getAction () == KeyEvent.ACTION_DOWN && e.getUnicodeChar () != 0)
				append (((char) e.getUnicodeChar ()).ToString ());
			return true;
		}
	}

	public class EditText : TextView {
		public EditText (Context context) : base (context) {}
	}

	public class Button : TextView {
		public Button (Context context) : base (context) {}
	}

	public class CompoundButton : Button {
		bool checkedState;
		public CompoundButton (Context context) : base (context) {}
		public bool isChecked () => checkedState;
		public void setChecked (bool isChecked) => checkedState = isChecked;
		public void toggle () => checkedState = !checkedState;

		/// <summary>A click toggles the button, then runs its listener.</summary>
		public override bool performClick ()
		{
			toggle ();
			base.performClick ();
			return true;
		}
	}

	public class CheckBox : CompoundButton {
		public CheckBox (Context context) : base (context) {}
	}

	/// <summary>A view whose children are its rows, one of them selected.</summary>
	public class AdapterView : ViewGroup {
		public const int INVALID_POSITION = -1;
		int selected = INVALID_POSITION;
		public AdapterView (Context context) : base (context) {}
		public virtual void setSelection (int position) => selected = position;
		public int getSelectedItemPosition () => selected;
	}

	/// <summary>A list the finger scrolls: dragging up moves its rows up.</summary>
	public class AbsListView : AdapterView {
		float lastY;
		public AbsListView (Context context) : base (context) {}

		public override bool onTouchEvent (MotionEvent e)
		{
			if (e.getActionMasked () == MotionEvent.ACTION_MOVE)
				scrollBy (0, (int) (lastY - e.getY ()));
			lastY = e.getY ();
			return base.onTouchEvent (e);
		}
	}

	public class ListView : AbsListView {
		public ListView (Context context) : base (context) {}
	}

	/// <summary>A list of groups of rows; a selected child is packed with its group into one position.</summary>
	public class ExpandableListView : ListView {
		public const long PACKED_POSITION_VALUE_NULL = 0xffffffffL;
		long selectedPosition = PACKED_POSITION_VALUE_NULL;
		public ExpandableListView (Context context) : base (context) {}

		public bool setSelectedChild (int groupPosition, int childPosition, bool shouldExpandGroup)
		{
			// Unlike Android, which returns false when the child cannot be selected, this stub
			// ignores shouldExpandGroup and always returns true.
			selectedPosition = getPackedPositionForChild (groupPosition, childPosition);
			return true;
		}

		public long getSelectedPosition () => selectedPosition;
		public static long getPackedPositionForChild (int groupPosition, int childPosition) => long.MinValue | ((long) (groupPosition & 0x7fffffff) << 32) | (uint) childPosition;
	}

	/// <summary>A date; its month counts from 0.</summary>
	public class DatePicker : FrameLayout {
		int year = 1970, month, dayOfMonth = 1;
		public DatePicker (Context context) : base (context) {}

		public void updateDate (int year, int month, int dayOfMonth)
		{
			this.year = year;
			this.month = month;
			this.dayOfMonth = dayOfMonth;
		}

		public int getYear () => year;
		public int getMonth () => month;
		public int getDayOfMonth () => dayOfMonth;
	}

	public class NumberPicker : LinearLayout {
		int value;
		public NumberPicker (Context context) : base (context) {}
		public void setValue (int value) => this.value = value;
		public int getValue () => value;
	}
}
