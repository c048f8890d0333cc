/*
 * Gives managed code a handle on the Java gesture translator, a TranslatorBase subclass with only
 * a no-argument constructor. That constructor allocates the Java object, binds its reference to
 * this instance, and then runs the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Translators {
	/// <summary>
	///  <c> GestureTranslator </c> records recognized gesture events.
	/// </summary>
	/// <remarks>
	/// <para tool="javadoc-to-mdoc">
	///  <c>GestureTranslator</c> records recognized gesture events.
	/// </para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/telerik/testingrecorder/translators/GestureTranslator", DoNotGenerateAcw=true)]
	public class GestureTranslator : global::Com.Telerik.Testingrecorder.Translators.TranslatorBase {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingrecorder/translators/GestureTranslator", typeof (GestureTranslator));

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
		/// Wraps a Java object that already exists instead of creating one; transfer sets ownership
		/// of the reference.
		/// </summary>
		protected GestureTranslator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GestureTranslator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached after the base call, the constructor returns so
			// that no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type rather than a fixed one lets a managed subclass get a
				// Java object that matches it.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef hands the local reference to this instance, which replaces it
				// with a reference of its own.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle so that the "()V" constructor acts on the object already
				// bound to this instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
