// Stand-in: Android's android.os classes, as the in-process Java VM runs them.
using System.Collections.Generic;

namespace android.os {

	public sealed class Bundle : java.lang.Object {
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		public Bundle () {}
		public void putString (string key, string value) => values [key] = value;
		public string getString (string key) => values.TryGetValue (key, out var v) ? v as string : null;
	}
}
