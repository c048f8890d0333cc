/*
 * Wraps a Java translator class so managed code can create and hold its instances. The static
 * _members table ties the JNI class name to this managed type, and the properties and public
 * constructor read their JNI class handle or type from it.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Translators {

	[global::Android.Runtime.RegisterAttribute ("com/telerik/testingrecorder/translators/SetValueTranslator", DoNotGenerateAcw=true)]
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingrecorder.translators']/class[@name='SetValueTranslator']"
	public class SetValueTranslator : global::Com.Telerik.Testingrecorder.Translators.TranslatorBase {
		/// <summary>
		/// Hides TranslatorBase's class_ref, so code using this type gets this Java class's handle
		/// instead of the base class's.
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

		protected SetValueTranslator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingrecorder.translators']/class[@name='SetValueTranslator']/constructor[@name='SetValueTranslator' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe SetValueTranslator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass get an instance of its own Java type rather
				// than this one.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telerik/testingrecorder/translators/SetValueTranslator", typeof (SetValueTranslator));
	}
}
