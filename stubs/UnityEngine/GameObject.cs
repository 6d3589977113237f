// Stand-in for the Unity engine (UnityEngine): GameObject, its components and its active state.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		private bool _active = true;

		public Transform transform { get; private set; }
		public int layer { get; set; }
		public bool activeSelf { get { return _active; } }
		public bool activeInHierarchy { get { return _active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public GameObject gameObject { get { return this; } }

		public GameObject() : this("New Game Object") {
		}

		public GameObject(string name) {
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			EngineHost.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		// Builds the component, then Awake and OnEnable (deferred until the object is active).
		public Component AddComponent(Type type) {
			EngineHost.constructing = this;
			Component c = (Component)Activator.CreateInstance(type, true);
			EngineHost.constructing = null;
			c.gameObject = this;
			components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null) {
				EngineHost.behaviours.Add(mb);
				if (activeInHierarchy) mb.Activate();
			}
			return c;
		}

		public T GetComponent<T>() {
			foreach (Component c in components) {
				if (c is T t && !c.destroyed) return t;
			}
			return default(T);
		}

		public T GetComponentInChildren<T>(bool includeInactive = false) {
			T[] all = GetComponentsInChildren<T>(includeInactive);
			return all.Length > 0 ? all[0] : default(T);
		}

		// This object first, then its children depth first; inactive ones only when asked.
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) {
			List<T> found = new List<T>();
			Collect(found, includeInactive);
			return found.ToArray();
		}

		private void Collect<T>(List<T> found, bool includeInactive) {
			if (!includeInactive && !activeInHierarchy) return;
			foreach (Component c in components) {
				if (c is T t && !c.destroyed) found.Add(t);
			}
			foreach (Transform child in transform.children) child.gameObject.Collect(found, includeInactive);
		}

		public void SetActive(bool value) {
			if (_active == value) return;
			bool was = activeInHierarchy;
			_active = value;
			if (was != activeInHierarchy) ActiveChanged(activeInHierarchy);
		}

		// Sends OnEnable/OnDisable down the part of the hierarchy whose state follows this object.
		internal void ActiveChanged(bool nowActive) {
			foreach (Component c in components.ToArray()) {
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.destroyed) continue;
				if (nowActive) {
					mb.Activate();
				} else {
					if (mb.awoken && mb.enabled) EngineHost.Send(mb, EngineHost.Message.OnDisable);
					mb.StopAllCoroutines();
				}
			}
			foreach (Transform child in transform.children.ToArray()) {
				if (child.gameObject._active) child.gameObject.ActiveChanged(nowActive);
			}
		}

		internal GameObject Clone(Transform parent) {
			GameObject go = new GameObject(parent == null ? name + "(Clone)" : name);
			go.layer = layer;
			go._active = _active;
			go.transform.parent = parent;
			go.transform.localPosition = transform.localPosition;
			go.transform.localRotation = transform.localRotation;
			go.transform.localScale = transform.localScale;
			foreach (Component c in components) {
				if (c is Transform || c.destroyed) continue;
				Component copy = (Component)c.Copy();
				copy.gameObject = go;
				go.components.Add(copy);
				if (copy is MonoBehaviour mb) {
					mb.ClearState();
					EngineHost.behaviours.Add(mb);
					// Awake and OnEnable run as each component is copied, before the later
					// components and the children are in place; Unity builds the whole copied
					// hierarchy before any Awake.
					if (go.activeInHierarchy) mb.Activate();
				}
			}
			foreach (Transform child in transform.children.ToArray()) child.gameObject.Clone(go.transform);
			return go;
		}
	}
}
