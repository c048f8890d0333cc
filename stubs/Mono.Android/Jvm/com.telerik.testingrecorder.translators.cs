// Stand-in: the bound library's translators, package com.telerik.testingrecorder.translators: each recognises one kind of step in what a person does and reports its descriptor.
using System.Collections.Generic;
using android.view;
using android.widget;
using com.telerik.testing;
using com.telerik.testing.api;
using com.telerik.testing.api.query;
using com.telerik.testing.serialization;
using com.telerik.testingextension.automation;
using com.telerik.testingextension.automation.descriptors;
using com.telerik.testingrecorder.gestures;
using java.lang;
using Jvm;

namespace com.telerik.testingrecorder.translators {

	public interface ITranslatorCallback {
		void recordDescriptor (org.json.JSONObject descriptor, string navHash);
	}

	/// <summary>What every translator shares: its callback and provider, and the helpers that turn a view into a step.</summary>
	public class TranslatorBase : Object {
		protected DependencyProvider dependencyProvider;
		protected ITranslatorCallback callback;

		public TranslatorBase () {}

		public virtual void initialize (ITranslatorCallback callback, DependencyProvider provider)
		{
			this.callback = callback;
			dependencyProvider = provider;
			onInitialized ();
		}

		protected virtual void onInitialized () {}

		public virtual bool handleGestureStart (GestureEvent e) => false;
		public virtual bool handleGestureFinish (GestureEvent e) => false;
		public virtual bool handleKeyDown (KeyPressEvent e) => false;
		public virtual bool handleKeyUp (KeyPressEvent e) => false;
		public virtual void cleanResources () {}

		/// <summary>The view's query, as the host's query builder makes it.</summary>
		protected virtual Query buildQueryForView (View view) => ((QueryBuilder) dependencyProvider.get (Vm.ClassForType (typeof (QueryBuilder)))).buildQueryForView (view);

		/// <summary>The view or the nearest of its parents, at most levels up, that is of the class; null when none is.</summary>
		protected virtual object findControlOrParent (View view, Class type, int levels)
		{
			for (object v = view; v != null && levels-- >= 0; v = (v as View)?.getParent ())
				if (type.isInstance (v))
					return v;
			return null;
		}

		protected virtual string generateNavHash () =>
			((NavHashGenerator) dependencyProvider.get (Vm.ClassForType (typeof (NavHashGenerator)))).generate (android.app.Application.current.currentActivity);

		/// <summary>A field the Android class keeps private; one it lacks is an IncompleteWrapperException naming the class and the field.</summary>
		protected virtual object readPrivateField (object o, string name)
		{
			try {
				return ((ReflectionUtils) dependencyProvider.get (Vm.ClassForType (typeof (ReflectionUtils)))).getDeclaredFieldValue (o, name);
			} catch (NoSuchFieldException e) {
				throw new IncompleteWrapperException ("No field " + name + " in " + Vm.ClassOf (o).getName (), e) { className = Vm.ClassOf (o).getName (), methodName = name };
			}
		}

		/// <summary>Reports the descriptor's JSON, its command under "command", with the screen's nav hash.</summary>
		protected virtual void reportDescriptor (Descriptor descriptor, string navHash)
		{
			var coder = new JSONCoder (dependencyProvider);
			coder.encodeString ("command", DescriptorMappingService.annotationOf (Vm.ClassOf (descriptor)).value ());
			descriptor.encodeWithJsonCoder (coder);
			callback.recordDescriptor (new org.json.JSONObject (coder.ToString ()), navHash);
		}
	}

	/// <summary>The host's translators, in the order they are asked: the first that recognises an event takes it.</summary>
	static class Translators {
		public static IEnumerable<TranslatorBase> All (DependencyProvider provider) => new TranslatorBase [] {
			new ToggleTranslator (), new SetDateTranslator (), new SetValueTranslator (),
			new SelectRowTranslator ((ReflectionUtils) provider.get (Vm.ClassForType (typeof (ReflectionUtils)))),
			new SetTextTranslator (), new ZoomTranslator (), new GestureTranslator (), new TapTranslator (), new PressHardwareKeyTranslator (),
		};

		/// <summary>How far (px) a finger may move in a tap.</summary>
		const float TouchSlop = 20;

		static PointerTouch Finger (GestureEvent e, int touch, int finger) => (PointerTouch) ((GestureTouch) e.touches.get (touch)).pointerTouches.get (finger);

		/// <summary>Whether the gesture's first finger moved further than a tap allows.</summary>
		public static bool Moved (GestureEvent e)
		{
			if (e.touches.size () == 0)
				return false;
			var first = Finger (e, 0, 0);
			for (int i = 1; i < e.touches.size (); i++) {
				var p = Finger (e, i, 0);
				if (System.Math.Abs (p.x - first.x) > TouchSlop || System.Math.Abs (p.y - first.y) > TouchSlop)
					return true;
			}
			return false;
		}

		/// <summary>The distance between the first two fingers in a touch.</summary>
		public static float Spread (GestureEvent e, int touch)
		{
			var fingers = ((GestureTouch) e.touches.get (touch)).pointerTouches;
			var a = (PointerTouch) fingers.get (0);
			var b = (PointerTouch) fingers.get (1);
			return (float) System.Math.Sqrt ((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
		}

		/// <summary>The control of that class the gesture tapped (the view or a parent at most three up), or null.</summary>
		public static T Control<T> (GestureEvent e, System.Func<View, Class, int, object> find) where T : View =>
			e.pointerCount == 1 && !Moved (e) ? find (e.view, Vm.ClassForType (typeof (T)), 3) as T : null;
	}

	/// <summary>A tap on a check box or switch: sets it to the state it shows now.</summary>
	public class ToggleTranslator : TranslatorBase {
		public ToggleTranslator () {}

		public override bool handleGestureFinish (GestureEvent e)
		{
			var box = Translators.Control<CompoundButton> (e, findControlOrParent);
			if (box == null)
				return false;
			var descriptor = new ToggleDescriptor (dependencyProvider);
			descriptor.setJsonQuery (buildQueryForView (box));
			descriptor.setChecked (box.isChecked ());
			reportDescriptor (descriptor, e.navHash);
			return true;
		}
	}

	/// <summary>A touch on a date picker: sets it to the date it shows now.</summary>
	public class SetDateTranslator : TranslatorBase {
		public SetDateTranslator () {}

		public override bool handleGestureFinish (GestureEvent e)
		{
			var picker = Translators.Control<DatePicker> (e, findControlOrParent);
			if (picker == null)
				return false;
			var descriptor = new SetDateDescriptor (dependencyProvider);
			descriptor.setJsonQuery (buildQueryForView (picker));
			descriptor.setDate (new System.DateTime (picker.getYear (), picker.getMonth () + 1, picker.getDayOfMonth ()).ToString ("yyyy-MM-dd"));
			reportDescriptor (descriptor, e.navHash);
			return true;
		}
	}

	/// <summary>A touch on a number picker: sets it to the value it shows now.</summary>
	public class SetValueTranslator : TranslatorBase {
		public SetValueTranslator () {}

		public override bool handleGestureFinish (GestureEvent e)
		{
			var picker = Translators.Control<NumberPicker> (e, findControlOrParent);
			if (picker == null)
				return false;
			var descriptor = new SetValueDescriptor (dependencyProvider);
			descriptor.setJsonQuery (buildQueryForView (picker));
			descriptor.setValue (picker.getValue ());
			reportDescriptor (descriptor, e.navHash);
			return true;
		}
	}

	/// <summary>A tap on a list's row: selects the row the list now holds selected (read from the list's own field).</summary>
	public class SelectRowTranslator : TranslatorBase {
		readonly ReflectionUtils reflection;

		public SelectRowTranslator (ReflectionUtils reflection) { this.reflection = reflection; }

		public override bool handleGestureFinish (GestureEvent e)
		{
			var list = Translators.Control<AdapterView> (e, findControlOrParent);
			if (list == null)
				return false;
			var descriptor = new SelectRowDescriptor (dependencyProvider);
			descriptor.setJsonQuery (buildQueryForView (list));
			descriptor.setRow (((Integer) reflection.getDeclaredFieldValue (list, "selected")).intValue ());
			reportDescriptor (descriptor, e.navHash);
			return true;
		}
	}

	/// <summary>A touch on a text field makes it the one typed into; a typed key then reports the field's whole text.</summary>
	public class SetTextTranslator : TranslatorBase {
		EditText field;

		public SetTextTranslator () {}

		public override bool handleGestureFinish (GestureEvent e)
		{
			field = Translators.Control<EditText> (e, findControlOrParent);
			return field != null;
		}

		public override bool handleKeyUp (KeyPressEvent e)
		{
			if (field == null || (e.@event.getCharacters () == null && e.@event.getUnicodeChar () == 0 && e.@event.getKeyCode () != KeyEvent.KEYCODE_DEL))
				return false;
			var descriptor = new SetTextDescriptor (dependencyProvider);
			descriptor.setJsonQuery (buildQueryForView (field));
			descriptor.setText (field.getText ());
			reportDescriptor (descriptor, generateNavHash ());
			return true;
		}

		public override void cleanResources () => field = null;
	}

	/// <summary>Two fingers moving together or apart: a pinch in or out by how much their distance changed.</summary>
	public class ZoomTranslator : TranslatorBase {
		public ZoomTranslator () {}

		public override bool handleGestureFinish (GestureEvent e)
		{
			if (e.pointerCount != 2)
				return false;
			float change = Translators.Spread (e, e.touches.size () - 1) - Translators.Spread (e, 0);
			var descriptor = new PinchDescriptor (dependencyProvider);
			var parameters = "{\"type\":\"" + (change < 0 ? "PinchIn" : "PinchOut") + "\",\"distance\":" + System.Math.Abs (change).ToString (System.Globalization.CultureInfo.InvariantCulture) + ",\"duration\":" + e.duration + "}";
			descriptor.initWithJsonCoder (new JSONCoder (dependencyProvider, parameters));
			descriptor.setJsonQuery (e.query ?? buildQueryForView (e.view));
			reportDescriptor (descriptor, e.navHash);
			return true;
		}
	}

	/// <summary>One finger dragged along a path: the path's touches, as recorded on this display.</summary>
	public class GestureTranslator : TranslatorBase {
		public GestureTranslator () {}

		public override bool handleGestureFinish (GestureEvent e)
		{
			if (e.pointerCount != 1 || !Translators.Moved (e))
				return false;
			var descriptor = new GestureDescriptor (dependencyProvider);
			descriptor.setJsonQuery (e.query ?? buildQueryForView (e.view));
			descriptor.setTouches (e.touches);
			descriptor.setRecordingDisplayWidth (e.displayWidth);
			descriptor.setRecordingDisplayHeight (e.displayHeight);
			reportDescriptor (descriptor, e.navHash);
			return true;
		}
	}

	/// <summary>One finger down and up without moving: a tap on the view.</summary>
	public class TapTranslator : TranslatorBase {
		public TapTranslator () {}

		public override bool handleGestureFinish (GestureEvent e)
		{
			if (e.pointerCount != 1 || Translators.Moved (e))
				return false;
			var descriptor = new TapDescriptor (dependencyProvider);
			descriptor.setJsonQuery (e.query ?? buildQueryForView (e.view));
			reportDescriptor (descriptor, e.navHash);
			return true;
		}
	}

	/// <summary>A key released that no text field took: presses that hardware key.</summary>
	public class PressHardwareKeyTranslator : TranslatorBase {
		public PressHardwareKeyTranslator () {}

		public override bool handleKeyUp (KeyPressEvent e)
		{
			var descriptor = new PressHardwareKeyDescriptor (dependencyProvider);
			descriptor.setKeyCode (e.@event.getKeyCode ());
			reportDescriptor (descriptor, generateNavHash ());
			return true;
		}
	}
}
