// Stand-in for the Unity engine (UnityEngine): Transform, the hierarchy with local and world position and scale (rotation is kept but does not move children).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class Transform : Component, IEnumerable {
		internal readonly List<Transform> children = new List<Transform>();
		private Transform _parent;

		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = Vector3.one;
		public Quaternion localRotation { get; set; } = Quaternion.identity;

		public Transform parent { get { return _parent; } set { SetParent(value, true); } }
		public int childCount { get { return children.Count; } }

		public Vector3 position {
			get { return _parent == null ? localPosition : _parent.position + Vector3.Scale(_parent.lossyScale, localPosition); }
			set { localPosition = _parent == null ? value : Divide(value - _parent.position, _parent.lossyScale, localPosition); }
		}

		public Vector3 lossyScale { get { return _parent == null ? localScale : Vector3.Scale(_parent.lossyScale, localScale); } }

		public Quaternion rotation {
			get { return _parent == null ? localRotation : _parent.rotation * localRotation; }
			set { localRotation = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * value; }
		}

		private static Vector3 Divide(Vector3 v, Vector3 by, Vector3 keep) {
			return new Vector3(by.x != 0f ? v.x / by.x : keep.x, by.y != 0f ? v.y / by.y : keep.y, by.z != 0f ? v.z / by.z : keep.z);
		}

		// Like Unity, keeps the world position and scale unless told otherwise.
		public void SetParent(Transform p, bool worldPositionStays) {
			if ((object)p == _parent) return;
			bool wasActive = gameObject.activeInHierarchy;
			Vector3 pos = position, scale = lossyScale;
			Quaternion rot = rotation;
			if (_parent != null) _parent.children.Remove(this);
			_parent = p;
			if (p != null) p.children.Add(this);
			if (worldPositionStays) {
				position = pos;
				localScale = p == null ? scale : Divide(scale, p.lossyScale, localScale);
				rotation = rot;
			}
			if (wasActive != gameObject.activeInHierarchy) gameObject.ActiveChanged(!wasActive);
		}

		public Transform GetChild(int index) {
			// An index out of range throws the List's ArgumentOutOfRangeException here, where
			// Unity throws its own "Transform child out of bounds" exception.
			return children[index];
		}

		// A child by name, or by a path of names separated by '/'.
		public Transform Find(string path) {
			Transform t = this;
			foreach (string part in path.Split('/')) {
				t = t.children.Find(c => c.name == part);
				if (t == null) return null;
			}
			return t;
		}

		public IEnumerator GetEnumerator() {
			return children.ToArray().GetEnumerator();
		}
	}
}
