// Stand-in for Mono.Android's Android.Graphics bindings: managed peers of the in-process Java VM's objects (Jvm.Vm).
using System;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
	public class PointF : global::Java.Lang.Object {
		public PointF (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public PointF (float x, float y) : base (Jvm.Vm.NewRef (new android.graphics.PointF (x, y)), JniHandleOwnership.TransferLocalRef) {}

		android.graphics.PointF Java => (android.graphics.PointF) Jvm.Vm.Deref (Handle);
		public float X { get => Java.x; set => Java.x = value; }
		public float Y { get => Java.y; set => Java.y = value; }
	}

	/// <summary>
	/// This stub has no Left, Top, Right or Bottom, unlike Mono.Android's RectF.
	/// </summary>
	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : global::Java.Lang.Object {
		public RectF (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public RectF (float left, float top, float right, float bottom) : base (Jvm.Vm.NewRef (new android.graphics.RectF (left, top, right, bottom)), JniHandleOwnership.TransferLocalRef) {}
	}
}
