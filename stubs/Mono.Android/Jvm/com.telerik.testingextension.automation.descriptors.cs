// Stand-in: the bound library's built-in descriptors, package com.telerik.testingextension.automation.descriptors: each command's work on the screen.
using com.telerik.testing;
using com.telerik.testing.api.query;
using com.telerik.testing.serialization;

namespace com.telerik.testingextension.automation.descriptors {

	/// <summary>The descriptors the host maps at start.</summary>
	static class Descriptors {
		public static readonly System.Type [] BuiltIn = {
			typeof (SetTextDescriptor),
		};
	}

	[Handles ("settext", "query", "text")]
	public class SetTextDescriptor : QueryDescriptor {
		protected string text;

		public SetTextDescriptor (DependencyProvider provider) : base (provider) {}

		public virtual void setText (string text) => this.text = text;

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeString ("text", text);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			text = coder.decodeString ("text");
		}

		protected override void performOperation (Query query, Descriptor.Callback callback)
		{
			((android.widget.TextView) query.evaluateQuery ()).setText (text);
			callback.reportResult (new Result (true, "Text set"));
		}
	}
}
