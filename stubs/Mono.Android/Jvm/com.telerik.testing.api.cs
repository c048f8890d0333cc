// Stand-in: the bound library's com.telerik.testing.api package, as the in-process Java VM runs it.
using java.lang;

namespace com.telerik.testing.api {

	/// <summary>Raised where a wrapper of an Android class lacks a member the library needs.</summary>
	public class IncompleteWrapperException : RuntimeException {
		public string className;
		public string methodName;

		public IncompleteWrapperException (string message, Throwable cause) : base (message, cause) {}
		public IncompleteWrapperException (Throwable cause) : base (cause?.ToString (), cause) {}
	}
}
