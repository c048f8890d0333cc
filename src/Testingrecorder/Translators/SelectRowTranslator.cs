/*
 * Managed face of the Java select-row translator, a TranslatorBase whose only public constructor
 * takes a reflection-utilities object. That constructor passes the argument's Java handle to both
 * stages of Java object creation and keeps the argument alive until both are done.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Translators {
	/// <summary>
	///  <c> SelectRowTranslator </c> recognizes select row gestures.
	/// </summary>
	/// <remarks>
	/// <para tool="javadoc-to-mdoc">
	///  <c>SelectRowTranslator</c> recognizes select row gestures.
	/// </para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/telerik/testingrecorder/translators/SelectRowTranslator", DoNotGenerateAcw=true)]
	public class SelectRowTranslator : global::Com.Telerik.Testingrecorder.Translators.TranslatorBase {

		/// <summary>
		/// Peer cache keyed on the translator's Java name; the class handle and threshold members
		/// read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingrecorder/translators/SelectRowTranslator", typeof (SelectRowTranslator));

		internal static IntPtr class_ref {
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
		/// Wraps an already existing Java object under the given ownership rule.
		/// </summary>
		protected SelectRowTranslator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps this constructor to the Java constructor with a ReflectionUtils parameter; a null
		/// p0 is passed to Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/telerik/testing/ReflectionUtils;)V", "")]
		public unsafe SelectRowTranslator (global::Com.Telerik.Testing.IReflectionUtils? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when the base call has already attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 must be a Java.Lang.Object when not null, or the cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature string must match the Java constructor, or no constructor is
				// found; the same string is repeated in FinishCreateInstance.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/ReflectionUtils;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument array is passed again because the Java constructor with the
				// argument runs here, after the handle is bound.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/ReflectionUtils;)V", this, __args);
			} finally {
				// Keeps p0 reachable until both creation calls finish, so its Java handle stays
				// valid while the arguments refer to it.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
