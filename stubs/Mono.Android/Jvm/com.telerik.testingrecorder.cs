// Stand-in: the bound library's recorder plug-in, package com.telerik.testingrecorder, as the in-process Java VM runs it.
using System.Collections.Generic;
using System.Text.Json.Nodes;
using com.telerik.testing;
using com.telerik.testing.executionagent.provider;
using com.telerik.testingrecorder.gestures;
using com.telerik.testingrecorder.translators;
using Jvm;

namespace com.telerik.testingrecorder {

	public interface TranslationManager {
		void setCallback (ITranslatorCallback callback);
		void translateStartGestureEvent (GestureEvent e);
		void translateFinishGestureEvent (GestureEvent e);
		void translateKeyDownEvent (KeyPressEvent e);
		void translateKeyUpEvent (KeyPressEvent e);
		void cleanTranslatorResources ();
	}

	public interface Recorder {
		void start (string name);
		void pause ();
		void resume ();
		void stop (string name);
	}

	/// <summary>Hands each event to its translators in turn until one recognises it; what they report goes to the callback and to the recorders listening.</summary>
	public class TranslationManagerImpl : java.lang.Object, TranslationManager {
		readonly DependencyProvider provider;
		readonly List<TranslatorBase> translators;
		readonly List<ITranslatorCallback> listeners = new List<ITranslatorCallback> ();
		ITranslatorCallback callback;

		public TranslationManagerImpl (DependencyProvider provider)
		{
			this.provider = provider;
			translators = new List<TranslatorBase> (Translators.All (provider));
			var relay = new Relay (this);
			foreach (var translator in translators)
				translator.initialize (relay, provider);
		}

		public void setCallback (ITranslatorCallback callback) => this.callback = callback;

		public void addListener (ITranslatorCallback listener)
		{
			lock (listeners)
				listeners.Add (listener);
		}

		public void removeListener (ITranslatorCallback listener)
		{
			lock (listeners)
				listeners.Remove (listener);
		}

		public void translateStartGestureEvent (GestureEvent e) => translators.Find (t => t.handleGestureStart (e));
		public void translateFinishGestureEvent (GestureEvent e) => translators.Find (t => t.handleGestureFinish (e));
		public void translateKeyDownEvent (KeyPressEvent e) => translators.Find (t => t.handleKeyDown (e));
		public void translateKeyUpEvent (KeyPressEvent e) => translators.Find (t => t.handleKeyUp (e));

		public void cleanTranslatorResources ()
		{
			foreach (var translator in translators)
				translator.cleanResources ();
		}

		/// <summary>Makes the manager the first time the provider is asked for it.</summary>
		public sealed class Maker : java.lang.Object, DependencyProvider.Callback {
			readonly DependencyProvider provider;
			public Maker (DependencyProvider provider) { this.provider = provider; }
			public object get () => new TranslationManagerImpl (provider);
		}

		sealed class Relay : java.lang.Object, ITranslatorCallback {
			readonly TranslationManagerImpl manager;
			public Relay (TranslationManagerImpl manager) { this.manager = manager; }

			public void recordDescriptor (org.json.JSONObject descriptor, string navHash)
			{
				ITranslatorCallback [] told;
				lock (manager.listeners)
					told = manager.listeners.ToArray ();
				foreach (var listener in told)
					listener.recordDescriptor (descriptor, navHash);
				manager.callback?.recordDescriptor (descriptor, navHash);
			}
		}
	}

	/// <summary>Keeps what is translated between start and stop, not while paused; stop writes it to the execution agent's recording cache.</summary>
	public class RecorderImpl : java.lang.Object, Recorder, ITranslatorCallback {
		readonly DependencyProvider provider;
		readonly JsonArray steps = new JsonArray ();
		bool recording, paused;

		public RecorderImpl (DependencyProvider provider) { this.provider = provider; }

		TranslationManagerImpl Manager => (TranslationManagerImpl) provider.getSingleton (Vm.ClassForType (typeof (TranslationManager)));

		public void start (string name)
		{
			lock (steps)
				steps.Clear ();
			recording = true;
			paused = false;
			Manager.addListener (this);
		}

		public void pause () => paused = true;
		public void resume () => paused = false;

		public void stop (string name)
		{
			Manager.removeListener (this);
			recording = false;
			string text;
			lock (steps)
				text = new JsonObject { ["name"] = name, ["steps"] = steps.DeepClone () }.ToJsonString ();
			CacheFileHelper.write (android.app.Application.current.getContentResolver (), text, CacheFileHelper.CacheId.RECORDING);
		}

		public void recordDescriptor (org.json.JSONObject descriptor, string navHash)
		{
			if (!recording || paused)
				return;
			lock (steps)
				steps.Add (new JsonObject { ["descriptor"] = JsonNode.Parse (descriptor.ToString ()), ["navHash"] = navHash });
		}
	}

	public class PluginDependencies : java.lang.Object {
		/// <summary>Maps the recorder's services into the provider it is given.</summary>
		public static void initializeDependencyProvider (DependencyProvider provider)
		{
			provider.addSingletonMapping (Vm.ClassForType (typeof (TranslationManager)), new TranslationManagerImpl.Maker (provider));
			provider.addMapping (Vm.ClassForType (typeof (Recorder)), Vm.ClassForType (typeof (RecorderImpl)));
		}
	}
}
