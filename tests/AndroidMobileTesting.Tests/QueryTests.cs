/*
 * Checks view queries against a small fixed tree that Start builds. It covers clauses that match
 * by id name, class or property, the crawler's walk order with its Up and Root, and how a link's
 * index picks among its matches. It also shows how a later link searches only below the view the
 * earlier one found, and the ControlNotFoundException raised when nothing matches. Further tests
 * show C# clauses and query builders being called from the Java side. The default builder chooses
 * an id clause, or a class clause with an index for a view without an id.
 */
using System.Collections.Generic;
using Android.Runtime;
using Com.Telerik.Testing;
using Com.Telerik.Testing.Api;
using Com.Telerik.Testing.Api.Query;
using Com.Telerik.Testing.Api.Query.Clauses;
using Com.Telerik.Testing.Serialization;
using Xunit;

namespace AndroidMobileTesting.Tests {

	public class QueryTests {

		/// <summary>The app's screen: form { title, ok (Button), cancel (Button), footer { status, agree (CheckBox) } }.</summary>
		static IDependencyProvider Start ()
		{
			var screen = new android.app.Activity ("Main");
			var ids = android.content.res.Resources.getSystem ();
			android.view.View Named (android.view.View view, string id, string text = null)
			{
				// Id names resolve through the system resources, so IdClause queries and GetIdName
				// see these strings.
				view.setId (ids.id (id));
				if (text != null)
					((android.widget.TextView) view).setText (text);
				return view;
			}
			var form = (android.widget.LinearLayout) Named (new android.widget.LinearLayout (screen), "form");
			var footer = (android.widget.LinearLayout) Named (new android.widget.LinearLayout (screen), "footer");
			form.addView (Named (new android.widget.TextView (screen), "title", "Welcome"));
			form.addView (Named (new android.widget.Button (screen), "ok", "OK"));
			form.addView (Named (new android.widget.Button (screen), "cancel", "Cancel"));
			form.addView (footer);
			footer.addView (Named (new android.widget.TextView (screen), "status", "Ready"));
			footer.addView (Named (new android.widget.CheckBox (screen), "agree"));
			screen.setContentView (form);
			return Host.Start (screen);
		}

		/// <summary>
		/// Looks the Java class up afresh each time the property is read.
		/// </summary>
		static Java.Lang.Class Button => Java.Lang.Class.ForName ("android.widget.Button");

		[Fact]
		public void QueriesFindViewsByIdNameClassAndPropertyAndTheCrawlerWalksTheTree ()
		{
			var provider = Start ();
			var status = new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName ("status"));
			Assert.True (status.Exists ());
			Assert.Equal ("status", ViewOps.GetIdName (status.EvaluateQuery ()));
			// The clause matches the first Button in walk order, which is ok rather than cancel.
			Assert.Equal ("ok", ViewOps.GetIdName (new Query (provider).AppendQueryLinkWithClause (ClassClause.CreateWithType (Button)).EvaluateQuery ()));
			var byText = PropertyIsEqualToClause.CreateWithPropertyAndValue (provider, "text", "Cancel");
			Assert.Equal ("cancel", ViewOps.GetIdName (new Query (provider).AppendQueryLinkWithClause (byText).EvaluateQuery ()));
			// The only view whose checked property is false is the CheckBox agree.
			var notChecked = PropertyIsEqualToClause.CreateWithPropertyAndValue (provider, "checked", new Java.Lang.Boolean (false));
			Assert.Equal ("agree", ViewOps.GetIdName (new Query (provider).AppendQueryLinkWithClause (notChecked).EvaluateQuery ()));
			// Equality goes by the class held, so two separately built clauses for Button are
			// equal.
			Assert.True (ClassClause.CreateWithType (Button).Equals (ClassClause.CreateWithType (Button)));
			Assert.False (ClassClause.CreateWithType (Button).Equals (ClassClause.CreateWithType (Java.Lang.Class.ForName ("android.widget.TextView"))));

			var form = new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName ("form")).EvaluateQuery ();
			var crawler = ViewCrawlerImpl.CreateWithRoot (form);
			var walked = new List<string> ();
			// Next returns null once every view below the root has been visited. The order is
			// depth first, each parent before its children, and the root itself isn't returned.
			for (var view = crawler.Next (); view != null; view = crawler.Next ())
				walked.Add (ViewOps.GetIdName (view));
			Assert.Equal (new [] { "title", "ok", "cancel", "footer", "status", "agree" }, walked);
			// After the walk the current view is agree, so Up moves to its parent, footer.
			Assert.Equal ("footer", ViewOps.GetIdName (crawler.Up ().CurrentView));
			Assert.Equal ("form", ViewOps.GetIdName (crawler.Root));
			Assert.True (IdClause.CreateWithExpectedIdName ("agree").MatchesView (crawler));
			// Without the second argument the class must match exactly. In Android CheckBox
			// derives from Button, yet this clause fails on agree, while with true any View
			// subclass matches.
			Assert.False (ClassClause.CreateWithType (Button).MatchesView (crawler));
			Assert.True (ClassClause.CreateWithType (Java.Lang.Class.ForName ("android.view.View"), true).MatchesView (crawler));
			// Up on a new crawler gives null: it can't climb above its root.
			Assert.Null (ViewCrawlerImpl.CreateWithRoot (form).Up ());
		}

		[Fact]
		public void TheIndexPicksAmongALinksMatches ()
		{
			var provider = Start ();
			var link = new QueryLink (provider);
			link.AppendClause (ClassClause.CreateWithType (Button));
			// Indices count from 0 among the link's matches. With ok and cancel as the two
			// buttons, 1 picks cancel.
			link.SetIndex (new Java.Lang.Integer (1));
			var query = new Query (provider, new List<QueryLink> { link });
			Assert.Equal ("cancel", ViewOps.GetIdName (query.EvaluateQuery ()));
			Assert.Equal (1, query.QueryLinks [0].Index);
			Assert.IsType<ClassClause> (query.QueryLinks [0].Clauses [0]);
			// The query holds this same link, so the change takes effect. Index 2 is past both
			// buttons, so nothing exists.
			link.SetIndex (new Java.Lang.Integer (2));
			Assert.False (query.Exists ());
		}

		[Fact]
		public void AFurtherLinkSearchesOnlyBelowThePreviousView ()
		{
			var provider = Start ();
			// The second link searches only below footer, where the TextView is status. Below,
			// title sits outside footer and isn't found.
			var query = new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName ("footer"))
				.AppendQueryLinkWithClause (ClassClause.CreateWithType (Java.Lang.Class.ForName ("android.widget.TextView")));
			Assert.Equal ("status", ViewOps.GetIdName (query.EvaluateQuery ()));
			var below = new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName ("footer"))
				.AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName ("title"));
			Assert.False (below.Exists ());
		}

		[Fact]
		public void AQueryThatFindsNothingRaisesControlNotFoundWithTheQuery ()
		{
			var provider = Start ();
			var query = new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName ("missing"));
			Assert.False (query.Exists ());
			var e = Assert.Throws<ControlNotFoundException> (() => query.EvaluateQuery ());
			// The exception carries the query that failed, and its message names the failing link
			// by position.
			Assert.Equal (query, e.Query);
			Assert.Contains ("link 1 of 1", e.Message);
		}

		class TextStartsWithC : Java.Lang.Object, IQueryClause {
			public readonly List<string> Asked = new List<string> ();
			/// <summary>
			/// Records every view the Java side asks about, so the test can see the search order
			/// and where it stops.
			/// </summary>
			public bool MatchesView (IViewCrawler crawler)
			{
				var name = ViewOps.GetIdName (crawler.CurrentView);
				Asked.Add (name);
				// A view without an id name gives null, which must not match.
				return name != null && name.StartsWith ("c");
			}
			public void EncodeWithJsonCoder (JSONCoder coder) {}
			public void InitWithJsonCoder (JSONCoder coder) {}
		}

		[Fact]
		public void ACSharpClauseIsAskedByTheJavaSide ()
		{
			var provider = Start ();
			var clause = new TextStartsWithC ();
			var query = new Query (provider).AppendQueryLinkWithClause (clause);
			Assert.Equal ("cancel", ViewOps.GetIdName (query.EvaluateQuery ()));
			// The root form is asked first, then its children in order, until cancel, the first
			// name starting with c, ends the search.
			Assert.Equal (new [] { "form", "title", "ok", "cancel" }, clause.Asked);
			// The Java side keeps the C# object itself, not a copy.
			Assert.Same (clause, query.QueryLinks [0].Clauses [0]);
		}

		/// <summary>An app's query builder: any view is the first Button.</summary>
		class FirstButton : Java.Lang.Object, IQueryBuilder {
			/// <summary>
			/// Ignores the view passed in, so every query it builds finds the first Button.
			/// </summary>
			public Query BuildQueryForView (Android.Views.View p0) => new Query (null).AppendQueryLinkWithClause (ClassClause.CreateWithType (Button));
		}

		class Translator : Com.Telerik.Testingrecorder.Translators.TranslatorBase {
			/// <summary>
			/// Exposes the inherited BuildQueryForView, whose result follows the provider's
			/// IQueryBuilder mapping.
			/// </summary>
			public Query Build (Android.Views.View view) => BuildQueryForView (view);
		}

		[Fact]
		public void AViewsQueryIsByIdElseByClassAndIndexAndAnAppsBuilderIsAskedByTheJavaSide ()
		{
			var provider = Start ();
			// The provider's own builder, resolved before FirstButton is mapped below.
			var builder = provider.Get (Java.Lang.Class.FromType (typeof (IQueryBuilder))).JavaCast<IQueryBuilder> ();
			var cancel = new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName ("cancel")).EvaluateQuery ();
			var byId = builder.BuildQueryForView (cancel);
			Assert.IsType<IdClause> (byId.QueryLinks [0].Clauses [0]);
			Assert.Equal (cancel, byId.EvaluateQuery ());
			((android.view.View) Jvm.Vm.Deref (cancel.Handle)).setId (android.view.View.NO_ID);
			var byIndex = builder.BuildQueryForView (cancel);
			Assert.IsType<ClassClause> (byIndex.QueryLinks [0].Clauses [0]);
			Assert.Equal (1, byIndex.QueryLinks [0].Index);
			Assert.Equal (cancel, byIndex.EvaluateQuery ());

			provider.AddMapping (Java.Lang.Class.FromType (typeof (IQueryBuilder)), Java.Lang.Class.FromType (typeof (FirstButton)));
			var translator = new Translator ();
			// The callback is null because only query building is used.
			translator.Initialize (null, provider);
			Assert.Equal ("ok", ViewOps.GetIdName (translator.Build (cancel).EvaluateQuery ()));
		}
	}
}
