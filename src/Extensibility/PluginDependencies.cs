/*
 * Binds the Java class PluginDependencies so managed code can call its static
 * initializeDependencyProvider method through JNI. Every JNI lookup goes through the shared static
 * _members, which holds the Java class reference. The overrides below hand that class and the
 * managed type to the Java.Lang.Object base. DoNotGenerateAcw means no Java wrapper is generated
 * for this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Extensibility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.extensibility']/class[@name='PluginDependencies']"
	[global::Android.Runtime.Register ("com/telerik/extensibility/PluginDependencies", DoNotGenerateAcw=true)]
	public class PluginDependencies : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base member with new and returns the JNI class handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}



		/// <summary>
		/// The runtime uses this to wrap an existing Java object handle; transfer tells the base
		/// whether it takes ownership of that reference.
		/// </summary>
		protected PluginDependencies (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.extensibility']/class[@name='PluginDependencies']/method[@name='initializeDependencyProvider' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.DependencyProvider']]"
		[Register ("initializeDependencyProvider", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public static unsafe void InitializeDependencyProvider (global::Com.Telerik.Testing.IDependencyProvider p0)
		{
			const string __id = "initializeDependencyProvider.(Lcom/telerik/testing/DependencyProvider;)V";
			try {
				// One stack-allocated argument slot, matching the single parameter in the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is passed to Java as a null reference (IntPtr.Zero); otherwise
				// the cast reads the JNI handle, so p0 must be a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle stays valid while
				// Java uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static readonly, so it is set before any static member above reads it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/extensibility/PluginDependencies", typeof (PluginDependencies));
	}
}
