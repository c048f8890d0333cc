// Stand-in: Android's android.content.pm classes, as the in-process Java VM runs them: what the app's manifest declares.
namespace android.content.pm {

	public class ApplicationInfo : java.lang.Object {
		/// <summary>The application's meta-data entries from its manifest (name to value).</summary>
		public android.os.Bundle metaData = new android.os.Bundle ();
	}
}
