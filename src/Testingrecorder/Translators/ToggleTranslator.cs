/*
 * Gives managed code a peer for a Java translator class. A static _members table maps the JNI
 * class name to this type; the properties read from it, and the public constructor uses it to make
 * a new Java object unless a handle is already attached.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Translators {

	[global::Android.Runtime.RegisterAttribute ("com/telerik/testingrecorder/translators/ToggleTranslator", DoNotGenerateAcw=true)]
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingrecorder.translators']/class[@name='ToggleTranslator']"
	public class ToggleTranslator : global::Com.Telerik.Testingrecorder.Translators.TranslatorBase {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table routes member lookups to this Java class rather than to
		/// TranslatorBase.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ToggleTranslator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingrecorder.translators']/class[@name='ToggleTranslator']/constructor[@name='ToggleTranslator' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ToggleTranslator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to this peer, so the caller does not
				// free it.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared by all instances and read by every member here, so it is set before any
		/// constructor runs.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telerik/testingrecorder/translators/ToggleTranslator", typeof (ToggleTranslator));
	}
}
