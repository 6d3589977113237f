// Stand-in for the Unity engine (UnityEngine): EngineHost, the player loop that the player and the tests drive.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine {
	public static class EngineHost {
		internal enum Message { Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy }

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static GameObject constructing;
		private static readonly List<KeyValuePair<Object, double>> PendingDestroy = new List<KeyValuePair<Object, double>>();
		private static readonly Dictionary<Type, MethodInfo[]> Messages = new Dictionary<Type, MethodInfo[]>();
		private static string _dataPath, _resourcesPath;

		// Names of the clips played, in order.
		public static readonly List<string> PlayedSounds = new List<string>();
		public static bool ActivityIndicatorShown { get; internal set; }

		// Where PlayerPrefs.json lives: GAME_DATA, else ~/.local/share/minegame.
		public static string DataPath {
			get { return _dataPath ?? (_dataPath = Environment.GetEnvironmentVariable("GAME_DATA") is string d && d != "" ? d : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "minegame")); }
			set { _dataPath = value; PlayerPrefs.Reload(); }
		}

		// What Resources.Load reads: GAME_RESOURCES, else the first src/Resources above the program.
		public static string ResourcesPath {
			get { return _resourcesPath ?? (_resourcesPath = FindResources()); }
			set { _resourcesPath = value; }
		}

		private static string FindResources() {
			string env = Environment.GetEnvironmentVariable("GAME_RESOURCES");
			if (!string.IsNullOrEmpty(env)) return env;
			for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent) {
				string p = Path.Combine(d.FullName, "src", "Resources");
				if (Directory.Exists(p)) return p;
			}
			return Path.Combine("src", "Resources");
		}

		// The live objects without a parent.
		public static GameObject[] RootObjects {
			get { return objects.FindAll(g => !g.destroyed && g.transform.parent == null).ToArray(); }
		}

		// One frame: Start for new components, Update, coroutines, LateUpdate, then the destroys due.
		public static void Step(float realDeltaTime) {
			Time.Advance(realDeltaTime);
			behaviours.RemoveAll(b => b.destroyed);
			MonoBehaviour[] all = behaviours.ToArray();
			foreach (MonoBehaviour b in all) {
				if (!b.started && b.isActiveAndEnabled) {
					b.started = true;
					Send(b, Message.Start);
				}
			}
			foreach (MonoBehaviour b in all) {
				if (b.started && b.isActiveAndEnabled) Send(b, Message.Update);
			}
			coroutines.RemoveAll(c => c.done);
			// A coroutine that throws is marked done and the exception leaves Step; Unity logs it
			// and keeps the frame going.
			foreach (Coroutine c in coroutines.ToArray()) {
				if (c.done) continue;
				if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) c.done = true;
				else if (c.Ready) c.Advance();
			}
			foreach (MonoBehaviour b in all) {
				if (b.started && b.isActiveAndEnabled) Send(b, Message.LateUpdate);
			}
			for (int i = 0; i < PendingDestroy.Count; i++) {
				KeyValuePair<Object, double> p = PendingDestroy[i];
				if (p.Value > Time.exactTime) continue;
				PendingDestroy.RemoveAt(i--);
				DestroyNow(p.Key);
			}
			objects.RemoveAll(g => g.destroyed);
		}

		public static void Run(float seconds, float step = 1f / 30f) {
			int frames = (int)Math.Ceiling(seconds / step - 0.001);
			for (int i = 0; i < frames; i++) Step(step);
		}

		// A fresh engine: every object destroyed at once, time at 0, Random seeded with 0, the boot
		// scene, and PlayerPrefs read again (from dataPath when given).
		public static void Reset(string dataPath = null) {
			foreach (GameObject g in objects.ToArray()) {
				if (g.destroyed || g.transform.parent != null) continue;
				try {
					DestroyNow(g);
				} catch (Exception e) {
					Debug.LogError(e);
				}
			}
			foreach (GameObject g in objects) {
				g.destroyed = true;
				foreach (Component c in g.components) c.destroyed = true;
			}
			objects.Clear();
			behaviours.Clear();
			coroutines.Clear();
			PendingDestroy.Clear();
			Time.Reset();
			Random.InitState(0);
			PlayedSounds.Clear();
			ActivityIndicatorShown = false;
			RenderSettings.ambientLight = RenderSettings.DefaultAmbient;
			SceneManager.Reset();
			if (dataPath != null) _dataPath = dataPath;
			PlayerPrefs.Reload();
		}

		internal static void QueueDestroy(Object obj, float t) {
			PendingDestroy.Add(new KeyValuePair<Object, double>(obj, t > 0f ? Time.exactTime + t : double.NegativeInfinity));
		}

		private static void DestroyNow(Object obj) {
			if (obj.destroyed) return;
			GameObject go = obj as GameObject;
			Component comp = obj as Component;
			// Destroying a Transform destroys its whole object here; Unity refuses with an error
			// and destroys nothing.
			if (comp is Transform) go = comp.gameObject;
			if (go == null) {
				if (comp is MonoBehaviour mb) {
					if (mb.awoken && mb.isActiveAndEnabled) Send(mb, Message.OnDisable);
					if (mb.awoken) Send(mb, Message.OnDestroy);
					mb.StopAllCoroutines();
				}
				obj.destroyed = true;
				if (comp != null) comp.gameObject.components.Remove(comp);
				return;
			}
			// The whole hierarchy: OnDisable where it was running, then OnDestroy, then it is gone.
			List<MonoBehaviour> mbs = new List<MonoBehaviour>();
			List<GameObject> gos = new List<GameObject>();
			CollectTree(go, gos, mbs);
			foreach (MonoBehaviour mb in mbs) {
				if (mb.awoken && mb.isActiveAndEnabled) Send(mb, Message.OnDisable);
			}
			foreach (MonoBehaviour mb in mbs) {
				if (mb.awoken && !mb.destroyed) Send(mb, Message.OnDestroy);
				mb.StopAllCoroutines();
			}
			if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
			foreach (GameObject g in gos) {
				g.destroyed = true;
				foreach (Component c in g.components) c.destroyed = true;
			}
		}

		private static void CollectTree(GameObject go, List<GameObject> gos, List<MonoBehaviour> mbs) {
			gos.Add(go);
			foreach (Component c in go.components) {
				if (c is MonoBehaviour mb && !mb.destroyed) mbs.Add(mb);
			}
			foreach (Transform child in go.transform.children) CollectTree(child.gameObject, gos, mbs);
		}

		// Calls the most derived parameterless method of that name, whatever its access; a Start
		// that returns an IEnumerator runs as a coroutine.
		internal static void Send(MonoBehaviour target, Message message) {
			MethodInfo m = MessagesOf(target.GetType())[(int)message];
			if (m == null) return;
			// An exception thrown by the message leaves Send and Step, so the rest of the frame is
			// skipped; Unity logs it and goes on calling the other scripts.
			object result = m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
			// Any message that returns an IEnumerator starts a coroutine here, Awake, OnEnable and
			// Update included; of these messages Unity runs only Start as a coroutine.
			if (result is IEnumerator routine) target.StartCoroutine(routine);
		}

		private static MethodInfo[] MessagesOf(Type type) {
			if (Messages.TryGetValue(type, out MethodInfo[] found)) return found;
			string[] names = Enum.GetNames(typeof(Message));
			found = new MethodInfo[names.Length];
			for (int i = 0; i < names.Length; i++) {
				for (Type t = type; found[i] == null && t != typeof(MonoBehaviour); t = t.BaseType) {
					found[i] = t.GetMethod(names[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				}
			}
			Messages[type] = found;
			return found;
		}
	}
}
