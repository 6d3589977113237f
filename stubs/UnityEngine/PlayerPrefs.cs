// Stand-in for the Unity engine (UnityEngine): PlayerPrefs kept in PlayerPrefs.json under EngineHost.DataPath.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace UnityEngine {
	public static class PlayerPrefs {
		// One table per kind, so a key read as another kind gives the default, as in Unity.
		private class Store {
			public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
		}

		private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals };
		private static Store _store;

		private static string FilePath { get { return Path.Combine(EngineHost.DataPath, "PlayerPrefs.json"); } }

		private static Store Keys {
			get {
				if (_store == null) {
					_store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath), Options) : new Store();
				}
				return _store;
			}
		}

		// Forgets what is in memory; the next call reads the file again.
		internal static void Reload() {
			_store = null;
		}

		public static int GetInt(string key, int defaultValue = 0) {
			return Keys.ints.TryGetValue(key, out int v) ? v : defaultValue;
		}

		public static float GetFloat(string key, float defaultValue = 0f) {
			return Keys.floats.TryGetValue(key, out float v) ? v : defaultValue;
		}

		public static string GetString(string key, string defaultValue = "") {
			return Keys.strings.TryGetValue(key, out string v) ? v : defaultValue;
		}

		public static void SetInt(string key, int value) {
			DeleteKey(key);
			Keys.ints[key] = value;
			Save();
		}

		public static void SetFloat(string key, float value) {
			DeleteKey(key);
			Keys.floats[key] = value;
			Save();
		}

		public static void SetString(string key, string value) {
			DeleteKey(key);
			Keys.strings[key] = value;
			Save();
		}

		public static bool HasKey(string key) {
			return Keys.ints.ContainsKey(key) || Keys.floats.ContainsKey(key) || Keys.strings.ContainsKey(key);
		}

		public static void DeleteKey(string key) {
			Keys.ints.Remove(key);
			Keys.floats.Remove(key);
			Keys.strings.Remove(key);
		}

		public static void DeleteAll() {
			_store = new Store();
			Save();
		}

		public static void Save() {
			Directory.CreateDirectory(EngineHost.DataPath);
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Keys, Options));
		}
	}
}
