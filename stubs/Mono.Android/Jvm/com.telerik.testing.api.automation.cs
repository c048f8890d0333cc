// Stand-in: the bound library's com.telerik.testing.api.automation package, as the in-process Java VM runs it.
using System.Reflection;
using Jvm;

namespace com.telerik.testing.api.automation {

	public interface JsonFormatter {
		object primitiveFieldsToJson (object o);
	}

	/// <summary>Writes an object's primitive instance fields, its class's and its super classes', as a JSONObject keyed by field name.</summary>
	public class JsonFormatterImpl : java.lang.Object, JsonFormatter {
		public object primitiveFieldsToJson (object o)
		{
			var json = new org.json.JSONObject ();
			for (var c = Vm.ClassOf (o); c != null; c = c.getSuperclass ())
				foreach (var f in c.type.GetFields (BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
					if (f.FieldType.IsPrimitive && !json.has (f.Name))
						json.put (f.Name, f.GetValue (o));
			return json;
		}
	}
}
