/*
 * Managed face of the Java text-setting translator, a TranslatorBase subclass with a no-argument
 * constructor. Creating an instance allocates the Java object, attaches its reference, and then
 * runs the Java constructor on it; the protected constructor only wraps an object that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Translators {
	/// <summary>
	///  <c> SetTextTranslator </c> records <c> textChanged </c> gesture event.
	/// </summary>
	/// <remarks>
	/// <para tool="javadoc-to-mdoc">
	///  <c>SetTextTranslator</c> records <c>textChanged</c> gesture event.
	/// </para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/telerik/testingrecorder/translators/SetTextTranslator", DoNotGenerateAcw=true)]
	public class SetTextTranslator : global::Com.Telerik.Testingrecorder.Translators.TranslatorBase {

		/// <summary>
		/// Peer cache for this Java class, used for the class handle and the threshold members.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingrecorder/translators/SetTextTranslator", typeof (SetTextTranslator));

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
		/// Wraps an existing Java object and does not create one.
		/// </summary>
		protected SetTextTranslator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SetTextTranslator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the base call has already bound a Java object, so only one Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates a Java object for this instance's runtime type and returns a local
				// reference to it.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef hands that local reference over, so this constructor does not
				// delete it itself.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java "()V" constructor after binding, so it acts on the object this
				// instance now holds.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
