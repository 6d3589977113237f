// Stand-in for the Unity engine (UnityEngine): the base of every engine object, with Unity's null rules.
using System;

namespace UnityEngine {
	public class Object {
		internal bool destroyed;
		private string _name;

		public virtual string name { get { return _name; } set { _name = value; } }

		// A destroyed object counts as null, as in Unity.
		private static bool IsNull(Object o) {
			return (object)o == null || o.destroyed;
		}

		public static implicit operator bool(Object o) {
			return !IsNull(o);
		}

		public static bool operator ==(Object a, Object b) {
			bool an = IsNull(a), bn = IsNull(b);
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) {
			return !(a == b);
		}

		public override bool Equals(object o) {
			return o is Object x ? this == x : o == null && IsNull(this);
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}

		public override string ToString() {
			return name + " (" + GetType().Name + ")";
		}

		// Takes effect at the end of the frame (or t seconds of game time later).
		public static void Destroy(Object obj) {
			Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t) {
			if (obj) EngineHost.QueueDestroy(obj, t);
		}

		// No scene load destroys anything here, so there is nothing to keep.
		public static void DontDestroyOnLoad(Object target) {
		}

		// Copies a GameObject with its hierarchy; each component is a field-by-field copy.
		public static Object Instantiate(Object original) {
			if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject go = original as GameObject;
			if (go == null) throw new NotSupportedException("Instantiate of " + original.GetType().Name);
			return go.Clone(null);
		}

		public static T Instantiate<T>(T original) where T : Object {
			return (T)Instantiate((Object)original);
		}
	}
}
