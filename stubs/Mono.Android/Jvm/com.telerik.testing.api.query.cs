// Stand-in: the bound library's view queries, package com.telerik.testing.api.query, run over the current activity's views.
using android.view;
using com.telerik.testing.api.query.clauses;
using java.util;
using Jvm;

namespace com.telerik.testing.api.query {

	public interface ViewCrawler {
		View getCurrentView ();
		View getRoot ();
		View next ();
		ViewCrawler up ();
	}

	/// <summary>Walks the views below a root, depth first, one view at a time.</summary>
	public class ViewCrawlerImpl : java.lang.Object, ViewCrawler {
		readonly View root;
		View current;

		ViewCrawlerImpl (View root, View current)
		{
			this.root = root;
			this.current = current;
		}

		public static ViewCrawler createWithRoot (View root) => new ViewCrawlerImpl (root, root);

		public virtual View getCurrentView () => current;
		public virtual View getRoot () => root;

		/// <summary>Moves to the view after the current one in depth-first order below the root; null when there is none.</summary>
		public virtual View next ()
		{
			if (current is ViewGroup group && group.getChildCount () > 0)
				return current = group.getChildAt (0);
			for (var view = current; view != root && view.getParent () is ViewGroup parent; view = parent) {
				var sibling = parent.getChildAt (parent.indexOfChild (view) + 1);
				if (sibling != null)
					return current = sibling;
			}
			return null;
		}

		/// <summary>A crawler over the same root at the current view's parent; null at the root.</summary>
		public virtual ViewCrawler up () => current != root && current.getParent () is View parent ? new ViewCrawlerImpl (root, parent) : null;
	}

	/// <summary>One step of a query: the views below where it starts that all its clauses match, and which of them it picks.</summary>
	public class QueryLink : java.lang.Object, com.telerik.testing.serialization.JSONCoding {
		readonly com.telerik.testing.DependencyProvider dependencyProvider;
		readonly List clauses = new ArrayList ();
		int index;

		public QueryLink (com.telerik.testing.DependencyProvider provider) { dependencyProvider = provider; }

		public virtual List getClauses () => clauses;
		public virtual int getIndex () => index;
		public virtual void setIndex (java.lang.Integer index) => this.index = index == null ? 0 : index.intValue ();
		public virtual void appendClause (QueryClause clause) => clauses.add (clause);

		public virtual void encodeWithJsonCoder (com.telerik.testing.serialization.JSONCoder coder)
		{
			coder.encodeList ("clauses", getClauses ());
			coder.encodeInt ("index", getIndex ());
		}

		public virtual void initWithJsonCoder (com.telerik.testing.serialization.JSONCoder coder)
		{
			clauses.clear ();
			var decoded = coder.decodeList ("clauses");
			for (int i = 0; i < decoded.size (); i++)
				clauses.add (decoded.get (i));
			index = coder.decodeInt ("index");
		}

		/// <summary>The index-th view below start that every clause matches, or null.</summary>
		public View findBelow (View start)
		{
			var crawler = ViewCrawlerImpl.createWithRoot (start);
			List all = getClauses ();
			int wanted = getIndex (), found = 0;
			for (var view = crawler.next (); view != null; view = crawler.next ()) {
				bool matches = true;
				for (int i = 0; i < all.size () && matches; i++)
					matches = ((QueryClause) all.get (i)).matchesView (crawler);
				if (matches && found++ == wanted)
					return view;
			}
			return null;
		}
	}

	public interface QueryBuilder {
		Query buildQueryForView (View view);
	}

	/// <summary>Builds a view's query: by its id name, else by its class and its index among the screen's views of that class.</summary>
	public class QueryBuilderImpl : java.lang.Object, QueryBuilder {
		readonly com.telerik.testing.DependencyProvider dependencyProvider;

		public QueryBuilderImpl (com.telerik.testing.DependencyProvider provider) { dependencyProvider = provider; }

		public virtual Query buildQueryForView (View view)
		{
			var query = new Query (dependencyProvider);
			var idName = ViewOps.getIdName (view);
			if (idName != null)
				return query.appendQueryLinkWithClause (IdClause.createWithExpectedIdName (idName));
			var link = new QueryLink (dependencyProvider);
			var type = Vm.ClassOf (view);
			link.appendClause (ClassClause.createWithType (type));
			int index = 0;
			var crawler = ViewCrawlerImpl.createWithRoot (view.getRootView ());
			for (var v = crawler.next (); v != null && v != view; v = crawler.next ())
				if (Vm.ClassOf (v) == type)
					index++;
			link.setIndex (new java.lang.Integer (index));
			query.getQueryLinks ().add (link);
			return query;
		}
	}

	/// <summary>A chain of links: each link searches below the view the one before it found, the first below the current screen.</summary>
	public class Query : java.lang.Object, com.telerik.testing.serialization.JSONCoding {
		readonly com.telerik.testing.DependencyProvider dependencyProvider;
		readonly List queryLinks;

		public Query (com.telerik.testing.DependencyProvider provider) : this (provider, new ArrayList ()) {}

		public Query (com.telerik.testing.DependencyProvider provider, List links)
		{
			dependencyProvider = provider;
			queryLinks = links;
		}

		public virtual List getQueryLinks () => queryLinks;

		public virtual Query appendQueryLinkWithClause (QueryClause clause)
		{
			var link = new QueryLink (dependencyProvider);
			link.appendClause (clause);
			getQueryLinks ().add (link);
			return this;
		}

		public virtual void encodeWithJsonCoder (com.telerik.testing.serialization.JSONCoder coder) => coder.encodeList ("queryLinks", getQueryLinks ());

		public virtual void initWithJsonCoder (com.telerik.testing.serialization.JSONCoder coder)
		{
			queryLinks.clear ();
			var decoded = coder.decodeList ("queryLinks");
			for (int i = 0; i < decoded.size (); i++)
				queryLinks.add (decoded.get (i));
		}

		public virtual View evaluateQuery ()
		{
			View view = android.app.Application.current.currentActivity.getWindow ().getDecorView ();
			List links = getQueryLinks ();
			for (int i = 0; i < links.size (); i++) {
				view = ((QueryLink) links.get (i)).findBelow (view);
				if (view == null)
					throw new ControlNotFoundException ("No view matches link " + (i + 1) + " of " + links.size () + " of the query", this);
			}
			return view;
		}

		public virtual bool exists ()
		{
			try {
				evaluateQuery ();
				return true;
			} catch (ControlNotFoundException) {
				return false;
			}
		}
	}
}
