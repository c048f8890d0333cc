// Stand-in: Android's android.net classes, as the in-process Java VM runs them.
namespace android.net {

	/// <summary>
	/// Wraps the URI text; getAuthority and getPath throw on relative text, where Android gives
	/// null.
	/// </summary>
	public class Uri : java.lang.Object {
		readonly string text;
		Uri (string text) { this.text = text; }
		public static Uri parse (string uriString) => new Uri (uriString);
		public static Uri withAppendedPath (Uri baseUri, string pathSegment) => new Uri (baseUri.text.TrimEnd ('/') + "/" + pathSegment);
		public string getAuthority () => new System.Uri (text).Authority;
		public string getPath () => new System.Uri (text).AbsolutePath;
		public override bool Equals (object o) => o is Uri u && u.text == text;
		public override int GetHashCode () => text.GetHashCode ();
		public override string ToString () => text;
	}
}
