// Stand-in: the bound library's query clauses, package com.telerik.testing.api.query.clauses: tests on a crawler's current view.
using com.telerik.testing;
using com.telerik.testing.api.query;
using com.telerik.testing.serialization;

namespace com.telerik.testing.api.query.clauses {

	public interface QueryClause : com.telerik.testing.serialization.JSONCoding {
		bool matchesView (ViewCrawler crawler);
	}

	/// <summary>Matches the view whose id name (its R.id name) is the expected one.</summary>
	public class IdClause : java.lang.Object, QueryClause {
		readonly DependencyProvider dependencyProvider;
		string expectedIdName;

		public IdClause (DependencyProvider provider) { dependencyProvider = provider; }

		public static QueryClause createWithExpectedIdName (string idName) => new IdClause (null) { expectedIdName = idName };

		public virtual bool matchesView (ViewCrawler crawler) => expectedIdName == com.telerik.testing.api.ViewOps.getIdName (crawler.getCurrentView ());
		public virtual void encodeWithJsonCoder (JSONCoder coder) => coder.encodeString ("expectedIdName", expectedIdName);
		public virtual void initWithJsonCoder (JSONCoder coder) => expectedIdName = coder.decodeString ("expectedIdName");
	}

	/// <summary>Matches the view of the given class, or also of its subclasses when asked.</summary>
	public sealed class ClassClause : java.lang.Object, QueryClause {
		readonly DependencyProvider dependencyProvider;
		java.lang.Class type;
		bool matchSubclasses;

		public ClassClause (DependencyProvider provider) { dependencyProvider = provider; }

		public static ClassClause createWithType (java.lang.Class type) => createWithType (type, false);

		public static ClassClause createWithType (java.lang.Class type, bool matchSubclasses) =>
			new ClassClause (null) { type = type, matchSubclasses = matchSubclasses };

		public bool matchesView (ViewCrawler crawler)
		{
			var view = crawler.getCurrentView ();
			return matchSubclasses ? type.isInstance (view) : Jvm.Vm.ClassOf (view) == type;
		}

		public void encodeWithJsonCoder (JSONCoder coder)
		{
			coder.encodeString ("type", type.getName ());
			coder.encodeBoolean ("matchSubclasses", matchSubclasses);
		}

		public void initWithJsonCoder (JSONCoder coder)
		{
			type = java.lang.Class.forName (coder.decodeString ("type"));
			matchSubclasses = coder.decodeBoolean ("matchSubclasses");
		}

		public bool equals (ClassClause other) => other != null && other.type == type && other.matchSubclasses == matchSubclasses;
	}

	/// <summary>Reads a property of the current view through its getter (getX or isX) and asks whether the value matches.</summary>
	public abstract class PropertyClause : java.lang.Object, QueryClause {
		readonly DependencyProvider dependencyProvider;
		protected string property;
		protected object value;

		protected PropertyClause (DependencyProvider provider, string property, object value)
		{
			dependencyProvider = provider;
			this.property = property;
			this.value = value;
		}

		public virtual bool matchesView (ViewCrawler crawler)
		{
			var view = crawler.getCurrentView ();
			var name = char.ToUpperInvariant (property [0]) + property.Substring (1);
			var getter = view.GetType ().GetMethod ("get" + name, System.Type.EmptyTypes) ?? view.GetType ().GetMethod ("is" + name, System.Type.EmptyTypes);
			if (getter == null)
				return false;
			var actual = getter.Invoke (view, null);
			return propertyMatchesValue (Jvm.Vm.Box (actual));
		}

		public abstract bool propertyMatchesValue (object actual);

		public virtual void encodeWithJsonCoder (JSONCoder coder)
		{
			coder.encodeString ("property", property);
			coder.encodeValue ("value", value);
		}

		public virtual void initWithJsonCoder (JSONCoder coder)
		{
			property = coder.decodeString ("property");
			value = coder.decodeValue ("value");
		}
	}

	public class PropertyIsEqualToClause : PropertyClause {
		public PropertyIsEqualToClause (DependencyProvider provider) : base (provider, null, null) {}
		protected PropertyIsEqualToClause (DependencyProvider provider, string property, object value) : base (provider, property, value) {}

		public static QueryClause createWithPropertyAndValue (DependencyProvider provider, string property, object value) =>
			new PropertyIsEqualToClause (provider, property, value);

		public override bool propertyMatchesValue (object actual) => Equals (actual, value);
	}
}
