// Stand-in for Tapjoy's Unity bridge (TapjoyUnity.Internal): records Install and the scene hooks it is given.
using System;
using System.Collections.Generic;

namespace TapjoyUnity.Internal {
	public static class ApiBindingAndroid {
		public static int InstallCount;

		public static void Install() {
			InstallCount++;
		}
	}

	public static class UnityCompat {
		public class SceneCompat {
			public readonly object scene;
			public readonly bool isValid;
			public readonly int buildIndex;
			public readonly string name;
			public readonly string path;

			public SceneCompat(object scene, bool isValid, int buildIndex, string name, string path) {
				this.scene = scene;
				this.isValid = isValid;
				this.buildIndex = buildIndex;
				this.name = name;
				this.path = path;
			}
		}
	}

	public static class UnityDependency {
		// One entry per hook call: "active:Old:New", "loaded:Name:Mode", "unloaded:Name".
		public static List<string> Events = new List<string>();
		public static Func<int> sceneCount;
		public static Func<UnityCompat.SceneCompat> GetActiveScene;
		public static Func<int, UnityCompat.SceneCompat> GetSceneAt;
		public static Func<object, string> ToJson;

		public static void OnActiveSceneChanged(UnityCompat.SceneCompat oldScene, UnityCompat.SceneCompat newScene) {
			Events.Add("active:" + oldScene.name + ":" + newScene.name);
		}

		public static void OnSceneLoaded(UnityCompat.SceneCompat scene, int mode) {
			Events.Add("loaded:" + scene.name + ":" + mode);
		}

		public static void OnSceneUnloaded(UnityCompat.SceneCompat scene) {
			Events.Add("unloaded:" + scene.name);
		}
	}
}
