// Stand-in: the org.json classes that the bound library passes, kept as System.Text.Json nodes.
using System.Text.Json.Nodes;

namespace org.json {

	public class JSONObject : java.lang.Object {
		readonly JsonObject json;
		public JSONObject (string json) { this.json = JsonNode.Parse (json).AsObject (); }
		public override string ToString () => json.ToJsonString ();
	}
}
