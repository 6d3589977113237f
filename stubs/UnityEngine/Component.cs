// Stand-in for the Unity engine (UnityEngine): Component and Behaviour.
namespace UnityEngine {
	public class Component : Object {
		// Set before the constructor body runs, so constructors can reach their object as in Unity.
		public Component() {
			gameObject = EngineHost.constructing;
		}

		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() {
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>(bool includeInactive = false) {
			return gameObject.GetComponentInChildren<T>(includeInactive);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive = false) {
			return gameObject.GetComponentsInChildren<T>(includeInactive);
		}

		/// <summary>
		/// Copies all fields, unserialized ones too, and leaves references unchanged; Unity copies
		/// only serialized fields and remaps references within the cloned hierarchy.
		/// </summary>
		internal object Copy() {
			return MemberwiseClone();
		}
	}

	public class Behaviour : Component {
		private bool _enabled = true;

		public bool enabled {
			get { return _enabled; }
			set {
				if (_enabled == value) return;
				_enabled = value;
				MonoBehaviour mb = this as MonoBehaviour;
				if (mb != null && mb.awoken && !destroyed && gameObject.activeInHierarchy) {
					EngineHost.Send(mb, value ? EngineHost.Message.OnEnable : EngineHost.Message.OnDisable);
				}
			}
		}

		public bool isActiveAndEnabled { get { return !destroyed && _enabled && gameObject.activeInHierarchy; } }
	}
}
