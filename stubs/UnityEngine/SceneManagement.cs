// Stand-in for the Unity engine (UnityEngine): UnityEngine.SceneManagement, a list of scenes by name, starting with "Boot"; loading only raises the events.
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

		// A name not yet known is added to the build list.
		public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single) {
			if (!BuildScenes.Contains(sceneName)) BuildScenes.Add(sceneName);
			LoadScene(BuildScenes.IndexOf(sceneName), mode);
		}

		public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single) {
			Scene scene = new Scene { handle = ++_nextHandle, buildIndex = sceneBuildIndex, name = BuildScenes[sceneBuildIndex] };
			Scene old = _active;
			if (mode == LoadSceneMode.Single) {
				Scene[] unloaded = Loaded.ToArray();
				Loaded.Clear();
				foreach (Scene s in unloaded) sceneUnloaded?.Invoke(s);
			}
			Loaded.Add(scene);
			if (mode == LoadSceneMode.Single) {
				_active = scene;
				activeSceneChanged?.Invoke(old, scene);
			}
			sceneLoaded?.Invoke(scene, mode);
		}

		// Back to the boot scene alone; the subscribers stay.
		internal static void Reset() {
			Loaded.Clear();
			_active = new Scene { handle = ++_nextHandle, buildIndex = 0, name = BuildScenes[0] };
			Loaded.Add(_active);
		}
	}
}
