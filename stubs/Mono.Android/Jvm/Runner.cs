// Stand-in: the remote test runner, on the host part's side: it sends command Messages to the host and keeps the replies it gets.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using android.os;

namespace Jvm {

	public sealed class Runner : Handler {
		readonly BlockingCollection<Message> replies = new BlockingCollection<Message> ();
		int last;

		public Runner () : base (Looper.getMainLooper ()) {}

		public override void handleMessage (Message message) => replies.Add (message);

		/// <summary>A command message: {"command": name, "params": {...}}, its replies coming back here.</summary>
		public Message Command (string command, string parameters)
		{
			var message = Message.obtain (null, ++last, new JsonObject { ["command"] = command, ["params"] = JsonNode.Parse (parameters) }.ToJsonString ());
			message.replyTo = new Messenger (this);
			return message;
		}

		/// <summary>The next reply's text, or null when none comes within the time.</summary>
		public string Reply (int timeoutMs = 10000) => replies.TryTake (out var reply, timeoutMs) ? reply.obj?.ToString () : null;
	}
}
