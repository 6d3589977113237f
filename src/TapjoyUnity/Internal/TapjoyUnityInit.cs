/*
 * On the first Awake of any instance, this installs the Android API binding and connects Unity's
 * scene manager to UnityDependency. Scene change, load and unload events are forwarded with each
 * scene wrapped as a SceneCompat. Delegates for scene count, scene lookup and JSON serialisation
 * are also assigned.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityCompat = TapjoyUnity.Internal.UnityCompat;
namespace TapjoyUnity.Internal
{
	public sealed class TapjoyUnityInit : MonoBehaviour
	{
		/// <summary>
		/// Static, so it is shared by every instance; later Awake calls return at once and never
		/// subscribe the scene handlers a second time.
		/// </summary>
		static bool initialized = false;

		// Wakes up the MonoBehaviour, causing initialization.
		void Awake()
		{
			if (initialized) return;
			initialized = true;

			ApiBindingAndroid.Install();

			SceneManager.activeSceneChanged += (oldScene, newScene) =>
				UnityDependency.OnActiveSceneChanged(Wrap(oldScene), Wrap(newScene));

			SceneManager.sceneLoaded += (scene, mode) =>
				UnityDependency.OnSceneLoaded(Wrap(scene), (int)mode);

			SceneManager.sceneUnloaded += scene =>
				UnityDependency.OnSceneUnloaded(Wrap(scene));

			UnityDependency.sceneCount = () => SceneManager.sceneCount;
			UnityDependency.GetActiveScene =
				() => Wrap(SceneManager.GetActiveScene());
			UnityDependency.GetSceneAt =
				index => Wrap(SceneManager.GetSceneAt(index));

			UnityDependency.ToJson = JsonUtility.ToJson;
		}

		/// <summary>
		/// Reads IsValid, buildIndex, name and path once, when the wrapper is built, and passes
		/// them alongside the scene itself.
		/// </summary>
		private static UnityCompat.SceneCompat Wrap(Scene scene)
		{
			return new UnityCompat.SceneCompat(
				scene, scene.IsValid(),
				scene.buildIndex, scene.name, scene.path);
		}
	}
}
