// Stand-in: Android's android.app classes, as the in-process Java VM runs them; the device is this process's one Application.
namespace android.app {

	public class Application : android.content.Context {
		/// <summary>The app's process-wide context, as the device made it.</summary>
		public static readonly Application current = new Application ();

		readonly android.content.ContentResolver resolver = new android.content.ContentResolver ();
		public override android.content.ContentResolver getContentResolver () => resolver;
	}
}
