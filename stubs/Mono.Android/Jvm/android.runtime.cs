// Stand-in: .NET for Android's own Java class android.runtime.JavaProxyThrowable, as the in-process Java VM runs it.
namespace android.runtime {

	/// <summary>A managed exception on its way through Java: Java code sees a Throwable, and the managed caller gets the exception back.</summary>
	public sealed class JavaProxyThrowable : java.lang.Error {
		public readonly System.Exception exception;
		public JavaProxyThrowable (System.Exception exception) : base (exception.Message) { this.exception = exception; }
	}
}
