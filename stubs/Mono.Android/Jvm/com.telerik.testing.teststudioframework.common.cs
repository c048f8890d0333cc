// Stand-in: the bound library's package com.telerik.testing.teststudioframework.common: the runner's command as the host reads it.
using System.Text.Json.Nodes;

namespace com.telerik.testing.teststudioframework.common {

	/// <summary>A command from the remote runner: its name and its parameters (a JSON object), read from the Message's obj.</summary>
	public class AutomationMessage : java.lang.Object {
		readonly int id;
		readonly string command;
		readonly string parameters;

		public AutomationMessage (int id, string command, string parameters)
		{
			this.id = id;
			this.command = command;
			this.parameters = parameters;
		}

		/// <summary>Reads {"command": name, "params": {...}} from the message; the message's what is its id.</summary>
		public static AutomationMessage fromMessage (android.os.Message message)
		{
			var json = JsonNode.Parse ((string) message.obj) as JsonObject ?? throw new java.lang.IllegalArgumentException ("The message carries no command");
			return new AutomationMessage (message.what, (string) json ["command"], (json ["params"] as JsonObject)?.ToJsonString () ?? "{}");
		}

		public int getId () => id;
		public string getCommand () => command;
		public string getParameters () => parameters;
	}
}
