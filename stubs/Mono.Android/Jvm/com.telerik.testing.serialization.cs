// Stand-in: the bound library's package com.telerik.testing.serialization: objects that code themselves to and from JSON.
using System.Text.Json.Nodes;
using com.telerik.testing;
using Jvm;

namespace com.telerik.testing.serialization {

	public interface JSONCoding {
		void encodeWithJsonCoder (JSONCoder coder);
		void initWithJsonCoder (JSONCoder coder);
	}

	/// <summary>
	/// Reads and writes one JSON object. A coded object is written with its Java class name under "class",
	/// and read back by making that class (with the coder's provider when its constructor takes one).
	/// </summary>
	public class JSONCoder : java.lang.Object {
		readonly JsonObject json;
		readonly DependencyProvider provider;

		public JSONCoder (DependencyProvider provider) : this (provider, "{}") {}

		public JSONCoder (DependencyProvider provider, string json)
		{
			this.provider = provider;
			this.json = (JsonObject) JsonNode.Parse (json);
		}

		public bool has (string key) => json.ContainsKey (key);
		public void encodeString (string key, string value) => json [key] = value;
		public string decodeString (string key) => json [key]?.GetValue<string> ();
		public void encodeInt (string key, int value) => json [key] = value;
		public int decodeInt (string key) => json [key]?.GetValue<int> () ?? 0;
		public void encodeLong (string key, long value) => json [key] = value;
		public long decodeLong (string key) => json [key]?.GetValue<long> () ?? 0;
		public void encodeFloat (string key, float value) => json [key] = value;
		public float decodeFloat (string key) => json [key]?.GetValue<float> () ?? 0;
		public void encodeBoolean (string key, bool value) => json [key] = value;
		public bool decodeBoolean (string key) => json [key]?.GetValue<bool> () ?? false;

		/// <summary>A plain value: a string, an Integer or a Boolean.</summary>
		public void encodeValue (string key, object value) => json [key] = value switch {
			java.lang.Integer i => JsonValue.Create (i.intValue ()),
			java.lang.Boolean b => JsonValue.Create (b.booleanValue ()),
			null => null,
			_ => JsonValue.Create (value.ToString ()),
		};

		public object decodeValue (string key) => json [key] switch {
			JsonValue v when v.TryGetValue<bool> (out var b) => new java.lang.Boolean (b),
			JsonValue v when v.TryGetValue<int> (out var i) => new java.lang.Integer (i),
			JsonValue v => v.ToString (),
			_ => null,
		};

		public void encodeObject (string key, JSONCoding value) => json [key] = value == null ? null : Encode (value);

		public JSONCoding decodeObject (string key) => json [key] is JsonObject o ? Decode (o) : null;

		public void encodeList (string key, java.util.List values)
		{
			var array = new JsonArray ();
			for (int i = 0; i < values.size (); i++)
				array.Add (Encode ((JSONCoding) values.get (i)));
			json [key] = array;
		}

		public java.util.ArrayList decodeList (string key)
		{
			var list = new java.util.ArrayList ();
			if (json [key] is JsonArray array)
				foreach (var item in array)
					list.add (Decode ((JsonObject) item));
			return list;
		}

		JsonObject Encode (JSONCoding value)
		{
			var coder = new JSONCoder (provider);
			coder.json ["class"] = Vm.ClassOf (value).getName ();
			value.encodeWithJsonCoder (coder);
			return coder.json;
		}

		JSONCoding Decode (JsonObject item)
		{
			var type = java.lang.Class.forName (item ["class"].GetValue<string> ());
			var value = (JSONCoding) (Vm.FindMethod (type, "<init>", "(Lcom/telerik/testing/DependencyProvider;)V") != null
				? Vm.New (type, "(Lcom/telerik/testing/DependencyProvider;)V", provider)
				: Vm.New (type, "()V"));
			value.initWithJsonCoder (new JSONCoder (provider, item.ToJsonString ()));
			return value;
		}

		public override string ToString () => json.ToJsonString ();
	}
}
