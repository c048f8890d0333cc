// Stand-in: Android's org.json classes, as the in-process Java VM runs them (System.Text.Json underneath).
using System.Text.Json;
using System.Text.Json.Nodes;

namespace org.json {

	public class JSONObject : java.lang.Object {
		readonly JsonObject values;

		public JSONObject () { values = new JsonObject (); }
		public JSONObject (string json) { values = JsonNode.Parse (json).AsObject (); }

		public JSONObject put (string name, object value)
		{
			values [name] = JsonSerializer.SerializeToNode (value);
			return this;
		}

		public bool has (string name) => values.ContainsKey (name);
		public override string ToString () => values.ToJsonString ();
	}
}
