// Stand-in for the Unity engine (UnityEngine): Resources.Load over src/Resources, TextAsset and blank Material/Texture/Shader placeholders.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine {
	public static class Resources {
		// A file found at the path (with or without its extension): a TextAsset, or a placeholder
		// chosen by the extension (.mat, .png, .shader, .wav); null when there is none, as in Unity.
		public static Object Load(string path) {
			string file = Find(path);
			if (file == null) return null;
			switch (Path.GetExtension(file).ToLowerInvariant()) {
				case ".mat": return Placeholder(typeof(Material), path);
				case ".png": case ".jpg": return Placeholder(typeof(Texture2D), path);
				case ".shader": return Placeholder(typeof(Shader), path);
				case ".wav": case ".ogg": case ".mp3": return Placeholder(typeof(AudioClip), path);
			}
			return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileNameWithoutExtension(file) };
		}

		// Materials, textures, shaders and sounds asked for by type are blank placeholders.
		public static T Load<T>(string path) where T : Object {
			if (Load(path) is T found) return found;
			if (typeof(T) == typeof(Material) || typeof(Texture).IsAssignableFrom(typeof(T)) || typeof(T) == typeof(Shader) || typeof(T) == typeof(AudioClip)) {
				return (T)Placeholder(typeof(T), path);
			}
			return null;
		}

		private static Object Placeholder(Type type, string path) {
			Object o = (Object)Activator.CreateInstance(type, true);
			o.name = Path.GetFileName(path);
			return o;
		}

		private static string Find(string path) {
			string full = Path.Combine(EngineHost.ResourcesPath, path);
			if (File.Exists(full)) return full;
			string dir = Path.GetDirectoryName(full);
			if (!Directory.Exists(dir)) return null;
			return Directory.GetFiles(dir, Path.GetFileName(full) + ".*").OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault();
		}
	}

	public class TextAsset : Object {
		private readonly byte[] _bytes;

		public TextAsset(string text) : this(Encoding.UTF8.GetBytes(text)) {
		}

		internal TextAsset(byte[] bytes) {
			_bytes = bytes;
		}

		public string text { get { return new UTF8Encoding(false).GetString(_bytes).TrimStart('\uFEFF'); } }
	}

	public class Shader : Object {
		internal Shader() {
		}

		public static Shader Find(string name) {
			return new Shader { name = name };
		}
	}

	public class Texture : Object {
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	public class Texture2D : Texture {
		internal Texture2D() {
		}

		public Texture2D(int width, int height) {
			this.width = width;
			this.height = height;
		}
	}

	public class Material : Object {
		internal Material() {
		}

		public Material(Shader shader) {
			this.shader = shader;
			name = "";
		}

		public Material(Material source) {
			shader = source.shader;
			mainTexture = source.mainTexture;
			color = source.color;
			name = source.name;
		}

		public Shader shader { get; set; }
		public Texture mainTexture { get; set; }
		public Color color { get; set; } = Color.white;
	}
}
