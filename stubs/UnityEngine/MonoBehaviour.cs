// Stand-in for the Unity engine (UnityEngine): MonoBehaviour, its messages' state and its coroutines.
using System.Collections;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		internal bool awoken;
		internal bool started;

		// Awake once (the first time the object is active), then OnEnable if enabled.
		internal void Activate() {
			if (!awoken) {
				awoken = true;
				EngineHost.Send(this, EngineHost.Message.Awake);
			}
			if (enabled && !destroyed && gameObject.activeInHierarchy) EngineHost.Send(this, EngineHost.Message.OnEnable);
		}

		internal void ClearState() {
			awoken = false;
			started = false;
		}

		// Runs to the first yield at once; an inactive object cannot start one (null, as in Unity).
		public Coroutine StartCoroutine(IEnumerator routine) {
			if (destroyed || !gameObject.activeInHierarchy) {
				Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine(this, routine);
			if (c.Advance()) EngineHost.coroutines.Add(c);
			return c;
		}

		public void StopAllCoroutines() {
			foreach (Coroutine c in EngineHost.coroutines) {
				if (ReferenceEquals(c.owner, this)) c.done = true;
			}
		}
	}
}
