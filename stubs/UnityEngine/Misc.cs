// Stand-in for the Unity engine (UnityEngine): Debug, JsonUtility, Handheld, LayerMask, RenderSettings, Touch, AddComponentMenu.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace UnityEngine {
	// Writes to standard error.
	public static class Debug {
		public static void Log(object message) {
			Console.Error.WriteLine(message);
		}

		public static void LogWarning(object message) {
			Console.Error.WriteLine("Warning: " + message);
		}

		public static void LogError(object message) {
			Console.Error.WriteLine("Error: " + message);
		}
	}

	public static class JsonUtility {
		private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { IncludeFields = true };

		public static string ToJson(object obj) {
			// Writes public fields and public properties; Unity writes public and [SerializeField]
			// fields, never properties.
			return obj == null ? "" : JsonSerializer.Serialize(obj, obj.GetType(), Options);
		}
	}

	// The native busy spinner: only its state is kept, in EngineHost.ActivityIndicatorShown.
	public static class Handheld {
		public static void StartActivityIndicator() {
			EngineHost.ActivityIndicatorShown = true;
		}

		public static void StopActivityIndicator() {
			EngineHost.ActivityIndicatorShown = false;
		}
	}

	public struct LayerMask {
		private static readonly Dictionary<string, int> Layers = new Dictionary<string, int> { { "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 } };

		// Unity's built-in layers; any other name gets the next free number.
		public static int NameToLayer(string layerName) {
			if (!Layers.TryGetValue(layerName, out int layer)) {
				// An unknown name gets Count + 3 and is kept (8 for the first, with five built
				// in); Unity returns -1 for an undefined layer.
				layer = Layers.Count + 3;
				Layers[layerName] = layer;
			}
			return layer;
		}
	}

	public static class RenderSettings {
		internal static readonly Color DefaultAmbient = new Color(0.2f, 0.2f, 0.2f, 1f);

		public static Color ambientLight { get; set; } = DefaultAmbient;
	}

	public enum TouchPhase {
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch {
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public TouchPhase phase { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute {
		public AddComponentMenu(string menuName) {
			componentMenu = menuName;
		}

		public string componentMenu { get; private set; }
	}
}
