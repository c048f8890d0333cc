using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Automation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']"
	[Register ("com/telerik/testing/api/automation/GestureAutomation", "", "Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker")]
	public partial interface IGestureAutomation : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']/method[@name='dragToDisplacement' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='android.graphics.PointF'] and parameter[4][@type='int']]"
		[Register ("dragToDisplacement", "(Landroid/view/View;Landroid/graphics/PointF;Landroid/graphics/PointF;I)V", "GetDragToDisplacement_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_IHandler:Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker, AndroidMobileTesting")]
		void DragToDisplacement (global::Android.Views.View p0, global::Android.Graphics.PointF p1, global::Android.Graphics.PointF p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']/method[@name='dragToPoint' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='android.graphics.PointF'] and parameter[4][@type='int']]"
		[Register ("dragToPoint", "(Landroid/view/View;Landroid/graphics/PointF;Landroid/graphics/PointF;I)V", "GetDragToPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_IHandler:Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker, AndroidMobileTesting")]
		void DragToPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, global::Android.Graphics.PointF p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']/method[@name='getCenterOfControl' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getCenterOfControl", "(Landroid/view/View;)Landroid/graphics/PointF;", "GetGetCenterOfControl_Landroid_view_View_Handler:Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker, AndroidMobileTesting")]
		global::Android.Graphics.PointF GetCenterOfControl (global::Android.Views.View p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']/method[@name='getTopLeftOfControl' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getTopLeftOfControl", "(Landroid/view/View;)Landroid/graphics/PointF;", "GetGetTopLeftOfControl_Landroid_view_View_Handler:Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker, AndroidMobileTesting")]
		global::Android.Graphics.PointF GetTopLeftOfControl (global::Android.Views.View p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']/method[@name='pinchAtPoint' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='android.graphics.PointF'] and parameter[4][@type='android.graphics.PointF'] and parameter[5][@type='int']]"
		[Register ("pinchAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;Landroid/graphics/PointF;Landroid/graphics/PointF;I)V", "GetPinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_IHandler:Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker, AndroidMobileTesting")]
		void PinchAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, global::Android.Graphics.PointF p2, global::Android.Graphics.PointF p3, int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']/method[@name='pinchAtPoint' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='float'] and parameter[4][@type='int']]"
		[Register ("pinchAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;FI)V", "GetPinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_FIHandler:Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker, AndroidMobileTesting")]
		void PinchAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, float p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']/method[@name='pinchOutAtPoint' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='android.graphics.PointF'] and parameter[4][@type='android.graphics.PointF'] and parameter[5][@type='int']]"
		[Register ("pinchOutAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;Landroid/graphics/PointF;Landroid/graphics/PointF;I)V", "GetPinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_IHandler:Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker, AndroidMobileTesting")]
		void PinchOutAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, global::Android.Graphics.PointF p2, global::Android.Graphics.PointF p3, int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']/method[@name='pinchOutAtPoint' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='float'] and parameter[4][@type='int']]"
		[Register ("pinchOutAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;FI)V", "GetPinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_FIHandler:Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker, AndroidMobileTesting")]
		void PinchOutAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, float p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']/method[@name='swipe' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.telerik.testing.api.automation.GestureAutomation.SwipeDirection']]"
		[Register ("swipe", "(Landroid/view/View;Lcom/telerik/testing/api/automation/GestureAutomation$SwipeDirection;)V", "GetSwipe_Landroid_view_View_Lcom_telerik_testing_api_automation_GestureAutomation_SwipeDirection_Handler:Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker, AndroidMobileTesting")]
		void Swipe (global::Android.Views.View p0, GestureAutomationSwipeDirection p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']/method[@name='tap' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("tap", "(Landroid/view/View;)V", "GetTap_Landroid_view_View_Handler:Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker, AndroidMobileTesting")]
		void Tap (global::Android.Views.View p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']/method[@name='tapAtPoint' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("tapAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;)V", "GetTapAtPoint_Landroid_view_View_Landroid_graphics_PointF_Handler:Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker, AndroidMobileTesting")]
		void TapAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']/method[@name='tapAtPoint' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("tapAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;III)V", "GetTapAtPoint_Landroid_view_View_Landroid_graphics_PointF_IIIHandler:Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker, AndroidMobileTesting")]
		void TapAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, int p2, int p3, int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='GestureAutomation']/method[@name='twoFingerRotateAtPoint' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='float']]"
		[Register ("twoFingerRotateAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;F)V", "GetTwoFingerRotateAtPoint_Landroid_view_View_Landroid_graphics_PointF_FHandler:Com.Telerik.Testing.Api.Automation.IGestureAutomationInvoker, AndroidMobileTesting")]
		void TwoFingerRotateAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, float p2);
	}
}
