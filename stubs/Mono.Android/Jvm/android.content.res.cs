// Stand-in: Android's android.content.res classes: the app's resource ids and their names, as R gives them.
using System.Collections.Generic;

namespace android.content.res {

	public class Resources : java.lang.Object {
		static readonly Resources system = new Resources ();
		readonly Dictionary<int, string> names = new Dictionary<int, string> ();
		readonly Dictionary<string, int> ids = new Dictionary<string, int> ();

		public static Resources getSystem () => system;

		/// <summary>The app's id of that name (its R.id constant), made when the app is built.</summary>
		public int id (string name)
		{
			lock (ids) {
				if (!ids.TryGetValue (name, out var id)) {
					id = 0x7f0a0001 + ids.Count;
					ids [name] = id;
					names [id] = name;
				}
				return id;
			}
		}

		public string getResourceEntryName (int resid)
		{
			lock (ids) {
				if (names.TryGetValue (resid, out var name))
					return name;
			}
			throw new NotFoundException ("Unable to find resource ID #0x" + resid.ToString ("x"));
		}

		public int getIdentifier (string name, string defType, string defPackage)
		{
			lock (ids)
				return defType == "id" && ids.TryGetValue (name, out var id) ? id : 0;
		}

		public class NotFoundException : java.lang.RuntimeException {
			public NotFoundException (string message) : base (message) {}
		}
	}
}
