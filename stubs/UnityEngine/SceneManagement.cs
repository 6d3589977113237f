// Stand-in for the Unity engine (UnityEngine): UnityEngine.SceneManagement, the "Boot" scene alone (the game loads no other) and the scene events.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement {
	public enum LoadSceneMode {
		Single = 0,
		Additive = 1
	}

	public struct Scene {
		internal int handle;

		public int buildIndex { get; internal set; }
		public string name { get; internal set; }
		public string path { get { return name == null ? null : "Assets/Scenes/" + name + ".unity"; } }

		public bool IsValid() {
			return handle != 0;
		}
	}

	public static class SceneManager {
		private static readonly List<string> BuildScenes = new List<string> { "Boot" };
		private static readonly List<Scene> Loaded = new List<Scene>();
		private static int _nextHandle;
		private static Scene _active;

		public static event Action<Scene, Scene> activeSceneChanged;
		public static event Action<Scene, LoadSceneMode> sceneLoaded;
		public static event Action<Scene> sceneUnloaded;

		static SceneManager() {
			Reset();
		}

		public static int sceneCount { get { return Loaded.Count; } }

		public static Scene GetActiveScene() {
			return _active;
		}

		public static Scene GetSceneAt(int index) {
			return Loaded[index];
		}

		// Back to the boot scene alone; the subscribers stay.
		internal static void Reset() {
			Loaded.Clear();
			_active = new Scene { handle = ++_nextHandle, buildIndex = 0, name = BuildScenes[0] };
			Loaded.Add(_active);
		}
	}
}
