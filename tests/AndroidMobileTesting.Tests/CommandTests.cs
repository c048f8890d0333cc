/*
 * Runs commands through the automation manager of a host started with a custom watcher, over the
 * in-process VM's Jvm.Runner messages. The tests check replies, the edited field, descriptor
 * mapping and annotations, and C# subclasses of descriptors and clauses. They also check that a
 * descriptor's JSON coding round-trips. Each test calls Start, which builds a one-field screen and
 * replaces the shared static field.
 */
using Android.Runtime;
using Com.Telerik.Testing;
using Com.Telerik.Testing.Api.Query;
using Com.Telerik.Testing.Api.Query.Clauses;
using Com.Telerik.Testing.Serialization;
using Com.Telerik.Testingextension;
using Com.Telerik.Testingextension.Automation;
using Com.Telerik.Testingextension.Automation.Descriptors;
using Xunit;

namespace AndroidMobileTesting.Tests {

	/// <summary>
	/// Registered under the Java name that Start passes to Host.Start. The test expects Initialize
	/// to receive the manager's instrumentation.
	/// </summary>
	[Register ("com/example/app/AppWatcher")]
	public class AppWatcher : Java.Lang.Object, IWatcher {
		public static MobileTestingInstrumentation Given;
		public void Initialize (MobileTestingInstrumentation p0) => Given = p0;
	}

	public class ShoutingSetText : SetTextDescriptor {
		public ShoutingSetText (IDependencyProvider provider) : base (provider) {}

		/// <summary>
		/// Sets the text before the base operation runs, so the command's own text is replaced. The
		/// test expects "SHOUTED" instead of "hello".
		/// </summary>
		protected override void PerformOperation (Query p0, Descriptor.ICallback p1)
		{
			SetText ("SHOUTED");
			base.PerformOperation (p0, p1);
		}
	}

	public class CommandTests {

		class Callback : Java.Lang.Object, Descriptor.ICallback {
			public Result Reported;
			public void ReportResult (Result p0) => Reported = p0;
		}

		/// <summary>
		/// A clause that matches no view and only counts how often it is encoded, to show that a C#
		/// clause takes part in JSON coding.
		/// </summary>
		class CodedClause : Java.Lang.Object, IQueryClause {
			public int Encoded;
			public bool MatchesView (IViewCrawler crawler) => false;
			public void EncodeWithJsonCoder (JSONCoder coder) => Encoded++;
			public void InitWithJsonCoder (JSONCoder coder) {}
		}

		/// <summary>
		/// Static, so Start can hand each test the field it just built. Tests in one xUnit class
		/// run one after another, so they don't share it at the same moment.
		/// </summary>
		static android.widget.EditText field;

		static IDependencyProvider Start ()
		{
			var screen = new android.app.Activity ("Form");
			field = new android.widget.EditText (screen);
			field.setId (android.content.res.Resources.getSystem ().id ("name"));
			screen.setContentView (field);
			return Host.Start (screen, "com.example.app.AppWatcher");
		}

		static T Service<T> (IDependencyProvider provider) where T : class, IJavaObject =>
			provider.GetSingleton (Java.Lang.Class.FromType (typeof (T))).JavaCast<T> ();

		static string Send (IDependencyProvider provider, Jvm.Runner runner, string command, string parameters)
		{
			// Turns the runner's command into a Java Message, sends it locally, then reads the
			// runner's reply. The reply is expected to be there once SendLocalMessage returns.
			Service<AutomationManager> (provider).SendLocalMessage (Java.Lang.Object.GetObject<Android.OS.Message> (Jvm.Vm.NewRef (runner.Command (command, parameters)), JniHandleOwnership.TransferLocalRef));
			return runner.Reply ();
		}

		/// <summary>
		/// A serialized Query with one link whose single IdClause looks for the view named "name".
		/// </summary>
		const string NameQuery = "{\"class\":\"com.telerik.testing.api.query.Query\",\"queryLinks\":[{\"class\":\"com.telerik.testing.api.query.QueryLink\",\"clauses\":[{\"class\":\"com.telerik.testing.api.query.clauses.IdClause\",\"expectedIdName\":\"name\"}],\"index\":0}]}";

		[Fact]
		public void TheRunnersCommandRunsItsDescriptorAndTheReplyGoesBack ()
		{
			var provider = Start ();
			var runner = new Jvm.Runner ();
			var reply = Send (provider, runner, "settext", "{\"query\":" + NameQuery + ",\"text\":\"hello\"}");
			Assert.Contains ("\"success\":true", reply);
			Assert.Equal ("hello", field.getText ());

			var manager = Service<AutomationManager> (provider);
			Assert.Same (android.app.Application.current.instrumentation, Jvm.Vm.Deref (manager.Instrumentation.Handle));
			// The watcher named at start must have been given the same managed instrumentation
			// object.
			Assert.Same (manager.Instrumentation, AppWatcher.Given);
			var mapping = Service<DescriptorMappingService> (provider);
			Assert.Equal ("com.telerik.testingextension.automation.descriptors.SetTextDescriptor", mapping.ClassForCommand ("settext").Name);
			Assert.IsType<SetTextDescriptor> (mapping.DescriptorForCommand ("settext"));
			var annotation = mapping.ClassForCommand ("settext").GetAnnotation (Java.Lang.Class.FromType (typeof (IHandlesCommand))).JavaCast<IHandlesCommand> ();
			Assert.Equal ("settext", annotation.Value ());
			Assert.Contains ("text", annotation.RequiredParams ());

			manager.SendRemoteMessage (Android.OS.Message.Obtain (null, 7, new Java.Lang.String ("from the app")));
			// A message sent remotely from the app side comes back as the runner's next reply.
			Assert.Equal ("from the app", runner.Reply ());
		}

		[Fact]
		public void ACSharpDescriptorTakesOverItsCommandAndACSharpCallbackGetsTheResult ()
		{
			var provider = Start ();
			// Mapping the C# subclass makes it handle "settext" in place of the built-in
			// descriptor.
			Service<DescriptorMappingService> (provider).Add (Java.Lang.Class.FromType (typeof (ShoutingSetText)));
			Assert.Contains ("\"success\":true", Send (provider, new Jvm.Runner (), "settext", "{\"query\":" + NameQuery + ",\"text\":\"hello\"}"));
			Assert.Equal ("SHOUTED", field.getText ());

			var descriptor = new SetTextDescriptor (provider);
			descriptor.SetJsonQuery (new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName ("name")));
			descriptor.SetText ("direct");
			var callback = new Callback ();
			// Its result is read right after the call returns, so the callback must already have
			// run.
			descriptor.ExecuteCommandAsync (null, callback);
			Assert.Contains ("\"success\":true", callback.Reported.ToString ());
			Assert.Equal ("direct", field.getText ());
		}

		[Fact]
		public void AQueryCodesToTheSameJsonItWasReadFrom ()
		{
			var provider = Start ();
			JSONCoder Coder (string json) => Java.Lang.Object.GetObject<JSONCoder> (Jvm.Vm.NewRef (new com.telerik.testing.serialization.JSONCoder (null, json)), JniHandleOwnership.TransferLocalRef);
			var json = "{\"takeScreenshot\":false,\"query\":" + NameQuery + ",\"text\":\"hi\"}";
			var descriptor = new SetTextDescriptor (provider);
			descriptor.InitWithJsonCoder (Coder (json));
			var written = Coder ("{}");
			descriptor.EncodeWithJsonCoder (written);
			// The written JSON must equal the input exactly, including key order.
			Assert.Equal (json, written.ToString ());

			var clause = new CodedClause ();
			descriptor.SetJsonQuery (new Query (provider).AppendQueryLinkWithClause (clause));
			var coded = Coder ("{}");
			descriptor.EncodeWithJsonCoder (coded);
			Assert.Equal (1, clause.Encoded);
			// The coded JSON carries the C# clause's class name.
			Assert.Contains ("CommandTests_CodedClause", coded.ToString ());
		}

		[Fact]
		public void AnUnmappedCommandABadParameterOrTheWrongViewIsAFailedReply ()
		{
			var provider = Start ();
			var runner = new Jvm.Runner ();
			// An unknown command, a missing "text" parameter, a toggle sent to an EditText and a
			// non-string text each come back as "success":false.
			Assert.Contains ("\"success\":false", Send (provider, runner, "fly", "{}"));
			var missing = Send (provider, runner, "settext", "{\"query\":" + NameQuery + "}");
			Assert.Contains ("\"success\":false", missing);
			Assert.Contains ("text", missing);
			Assert.Contains ("\"success\":false", Send (provider, runner, "toggle", "{\"query\":" + NameQuery + ",\"checked\":true}"));
			Assert.Contains ("\"success\":false", Send (provider, runner, "settext", "{\"query\":" + NameQuery + ",\"text\":5}"));
			// A good command after those failures still succeeds.
			Assert.Contains ("\"success\":true", Send (provider, runner, "settext", "{\"query\":" + NameQuery + ",\"text\":\"still here\"}"));
		}
	}
}
