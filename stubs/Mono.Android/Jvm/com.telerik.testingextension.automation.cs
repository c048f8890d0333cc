// Stand-in: the bound library's package com.telerik.testingextension.automation: descriptors, the commands they handle, and their mapping.
using System.Collections.Generic;
using com.telerik.testing;
using com.telerik.testing.api.query;
using com.telerik.testing.serialization;
using com.telerik.testing.teststudioframework.common;
using java.lang;
using Jvm;

namespace com.telerik.testingextension.automation {

	/// <summary>Performs one command: reads its parameters, does its work on the screen and reports a Result.</summary>
	public abstract class Descriptor : Object, JSONCoding {
		protected DependencyProvider mDependencyProvider;
		protected bool takeScreenshot;

		public interface Callback {
			void reportResult (Result result);
		}

		public Descriptor (DependencyProvider provider) { mDependencyProvider = provider; }

		public virtual void encodeWithJsonCoder (JSONCoder coder) => coder.encodeBoolean ("takeScreenshot", takeScreenshot);
		public virtual void initWithJsonCoder (JSONCoder coder) => takeScreenshot = coder.decodeBoolean ("takeScreenshot");

		/// <summary>Performs the command; a Java exception on the way is reported as a failed Result.</summary>
		public virtual void executeCommandAsync (AutomationMessage message, Callback callback)
		{
			try {
				performOperation (callback);
			} catch (System.Exception e) {
				callback.reportResult (new Result (false, Vm.Thrown (e).getMessage ()));
			}
		}

		protected abstract void performOperation (Callback callback);

		public virtual void postExecuteCommand (AutomationMessage message) {}
	}

	/// <summary>A descriptor that acts on the view its query finds.</summary>
	public abstract class QueryDescriptor : Descriptor {
		protected const string kQUERY = "query";
		public const long sWaitForControlTimeoutMs = 3000L;
		protected Query query;

		public QueryDescriptor (DependencyProvider provider) : base (provider) {}

		public override void encodeWithJsonCoder (JSONCoder coder)
		{
			base.encodeWithJsonCoder (coder);
			coder.encodeObject (kQUERY, query);
		}

		public override void initWithJsonCoder (JSONCoder coder)
		{
			base.initWithJsonCoder (coder);
			query = (Query) coder.decodeObject (kQUERY);
		}

		public virtual void setJsonQuery (Query query) => this.query = query;

		/// <summary>The query, once it finds its view or the time is up, whichever comes first.</summary>
		public virtual Query getTargetForQuery (long timeoutMs)
		{
			var until = System.DateTime.UtcNow.AddMilliseconds (timeoutMs);
			while (!query.exists () && System.DateTime.UtcNow < until)
				System.Threading.Thread.Sleep (20);
			return query;
		}

		/// <summary>Waits for the query's view, then performs on it; a query that finds nothing reports a failed Result.</summary>
		protected override void performOperation (Callback callback)
		{
			var target = getTargetForQuery (sWaitForControlTimeoutMs);
			if (!target.exists ()) {
				callback.reportResult (new Result (false, "No view matches the query"));
				return;
			}
			performOperation (target, callback);
		}

		protected abstract void performOperation (Query query, Callback callback);
	}

	/// <summary>Which descriptor class handles which command, as each class's HandlesCommand annotation (or its nearest super class's) names it.</summary>
	public class DescriptorMappingService : Object {
		readonly DependencyProvider provider;
		readonly Dictionary<string, Class> classes = new Dictionary<string, Class> ();

		public DescriptorMappingService (DependencyProvider provider) { this.provider = provider; }

		public static HandlesCommand annotationOf (Class type)
		{
			for (var k = type; k != null; k = k.getSuperclass ())
				if (k.getAnnotation (Vm.ClassForType (typeof (HandlesCommand))) is HandlesCommand found)
					return found;
			return null;
		}

		public virtual void add (Class type)
		{
			var annotation = annotationOf (type) ?? throw new IllegalArgumentException (type.getName () + " handles no command");
			lock (classes)
				classes [annotation.value ()] = type;
		}

		public virtual Class classForCommand (string command)
		{
			lock (classes)
				return classes.TryGetValue (command, out var type) ? type : null;
		}

		/// <summary>A new descriptor for the command, made with the host's provider; null for a command nobody maps.</summary>
		public virtual Descriptor descriptorForCommand (string command)
		{
			var type = classForCommand (command);
			return type == null ? null : (Descriptor) Vm.New (type, "(Lcom/telerik/testing/DependencyProvider;)V", provider);
		}

		public virtual void clear ()
		{
			lock (classes)
				classes.Clear ();
		}
	}
}
