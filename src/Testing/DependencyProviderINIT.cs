/*
 * Binds the nested Java class DependencyProvider$INIT (the dollar sign marks an inner class) to a
 * managed type that can only wrap existing Java instances, because its sole constructor takes a
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing']/class[@name='DependencyProvider.INIT']"
	[global::Android.Runtime.Register ("com/telerik/testing/DependencyProvider$INIT", DoNotGenerateAcw=true)]
	public partial class DependencyProviderINIT : global::Java.Lang.Object {
		/// <summary>
		/// Both class_ref and ThresholdClass read the same class handle from this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/DependencyProvider$INIT", typeof (DependencyProviderINIT));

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

		// Used by the runtime to wrap an existing Java instance.
		protected DependencyProviderINIT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
