// Stand-in: Android's android.widget views, as the in-process Java VM runs them.
using android.content;
using android.view;

namespace android.widget {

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
}
