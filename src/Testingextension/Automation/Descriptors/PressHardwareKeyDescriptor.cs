/*
 * Lets managed code create a Java hardware-key descriptor and set the key code it carries. The
 * constructor binds this wrapper to a new Java instance, and SetKeyCode forwards the int to that
 * instance through _members. A managed subclass that overrides SetKeyCode is called from Java
 * through the static handler and n_SetKeyCode_I.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation.Descriptors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='PressHardwareKeyDescriptor']"
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/PressHardwareKeyDescriptor", DoNotGenerateAcw=true)]
	public class PressHardwareKeyDescriptor : global::Com.Telerik.Testingextension.Automation.Descriptor {

		/// <summary>
		/// Lookup table for this Java class; the constructor and SetKeyCode find their Java members
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/PressHardwareKeyDescriptor", typeof (PressHardwareKeyDescriptor));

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
		/// Wraps a Java object that already exists; transfer says whether javaReference becomes
		/// owned by the wrapper.
		/// </summary>
		protected PressHardwareKeyDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='PressHardwareKeyDescriptor']/constructor[@name='PressHardwareKeyDescriptor' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.DependencyProvider']]"
		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe PressHardwareKeyDescriptor (global::Com.Telerik.Testing.IDependencyProvider p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means Java made the object and this peer is bound to it, so no
			// second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this.GetType (), __args);
				// The handle is set before FinishCreateInstance, so the Java constructor can reach
				// this peer; the peer owns the reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setKeyCode_I;
		/// <summary>
		/// Found by the name in the Register attribute; the runtime uses the cached delegate when a
		/// managed subclass overrides SetKeyCode.
		/// </summary>
		static Delegate GetSetKeyCode_IHandler ()
		{
			if (cb_setKeyCode_I == null)
				cb_setKeyCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetKeyCode_I);
			return cb_setKeyCode_I;
		}

		/// <summary>
		/// Java lands here for an overriding instance, and the virtual call runs the override.
		/// </summary>
		static void n_SetKeyCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.PressHardwareKeyDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetKeyCode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='PressHardwareKeyDescriptor']/method[@name='setKeyCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setKeyCode", "(I)V", "GetSetKeyCode_IHandler")]
		public virtual unsafe void SetKeyCode (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is a plain int copied into the argument, so no wrapper has to be kept alive
				// and the finally block has nothing to release.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setKeyCode.(I)V", this, __args);
			} finally {
			}
		}

	}
}
