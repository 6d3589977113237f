// Stand-in for the Unity engine (UnityEngine): PlayerPrefs kept in PlayerPrefs.json under EngineHost.DataPath.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine {
	public static class PlayerPrefs {
		private static Dictionary<string, string> _store;

		private static string FilePath { get { return Path.Combine(EngineHost.DataPath, "PlayerPrefs.json"); } }

		private static Dictionary<string, string> Keys {
			get {
				if (_store == null) {
					_store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();
				}
				return _store;
			}
		}

		// Forgets what is in memory; the next call reads the file again.
		internal static void Reload() {
			_store = null;
		}

		public static string GetString(string key, string defaultValue = "") {
			return Keys.TryGetValue(key, out string v) ? v : defaultValue;
		}

		public static void SetString(string key, string value) {
			Keys[key] = value;
			Save();
		}

		public static void Save() {
			Directory.CreateDirectory(EngineHost.DataPath);
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Keys));
		}
	}
}
