// Stand-in for MiniJSON and its Prime31-style string/Hashtable extensions: hands on to System.Text.Json.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace MiniJSON {
	public static class Json {
		// Objects become Hashtables, arrays ArrayLists, integers long, other numbers double; null when the text is not JSON.
		public static object Deserialize(string json) {
			if (string.IsNullOrEmpty(json)) {
				return null;
			}
			try {
				using (JsonDocument doc = JsonDocument.Parse(json)) {
					return Read(doc.RootElement);
				}
			} catch (JsonException) {
				return null;
			}
		}

		public static string Serialize(object obj) {
			using (MemoryStream ms = new MemoryStream()) {
				using (Utf8JsonWriter w = new Utf8JsonWriter(ms, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping })) {
					Write(w, obj);
				}
				return Encoding.UTF8.GetString(ms.ToArray());
			}
		}

		// A Hashtable that lists its keys in the order the text gives them, so that what walks a parsed
		// object sees the same order in every process (string hashes differ from one to the next).
		private class OrderedHashtable : Hashtable {
			private readonly ArrayList _keys = new ArrayList();

			public override object this[object key] {
				get { return base[key]; }
				set { if (!ContainsKey(key)) _keys.Add(key); base[key] = value; }
			}

			public override void Add(object key, object value) {
				base.Add(key, value);
				_keys.Add(key);
			}

			public override void Remove(object key) {
				base.Remove(key);
				_keys.Remove(key);
			}

			public override void Clear() {
				base.Clear();
				_keys.Clear();
			}

			public override ICollection Keys {
				get { return (ArrayList)_keys.Clone(); }
			}

			public override ICollection Values {
				get { ArrayList values = new ArrayList(); foreach (object k in _keys) values.Add(base[k]); return values; }
			}

			public override IDictionaryEnumerator GetEnumerator() {
				System.Collections.Specialized.ListDictionary entries = new System.Collections.Specialized.ListDictionary();
				foreach (object k in _keys) entries.Add(k, base[k]);
				return entries.GetEnumerator();
			}
		}

		private static object Read(JsonElement e) {
			switch (e.ValueKind) {
			case JsonValueKind.Object:
				Hashtable ht = new OrderedHashtable();
				foreach (JsonProperty p in e.EnumerateObject()) {
					ht[p.Name] = Read(p.Value);
				}
				return ht;
			case JsonValueKind.Array:
				ArrayList list = new ArrayList();
				foreach (JsonElement item in e.EnumerateArray()) {
					list.Add(Read(item));
				}
				return list;
			case JsonValueKind.String: return e.GetString();
			case JsonValueKind.True: return true;
			case JsonValueKind.False: return false;
			case JsonValueKind.Number:
				long l;
				if (e.GetRawText().IndexOfAny(new[] { '.', 'e', 'E' }) < 0 && e.TryGetInt64(out l)) {
					return l;
				}
				return e.GetDouble();
			default: return null;
			}
		}

		private static void Write(Utf8JsonWriter w, object o) {
			switch (o) {
			case null: w.WriteNullValue(); break;
			case string s: w.WriteStringValue(s); break;
			case bool b: w.WriteBooleanValue(b); break;
			case int i: w.WriteNumberValue(i); break;
			case long l: w.WriteNumberValue(l); break;
			case float f: w.WriteNumberValue(f); break;
			case double d: w.WriteNumberValue(d); break;
			case decimal m: w.WriteNumberValue(m); break;
			case IDictionary dict:
				w.WriteStartObject();
				foreach (DictionaryEntry kv in dict) {
					w.WritePropertyName(Convert.ToString(kv.Key, CultureInfo.InvariantCulture));
					Write(w, kv.Value);
				}
				w.WriteEndObject();
				break;
			case IList list:
				w.WriteStartArray();
				foreach (object item in list) {
					Write(w, item);
				}
				w.WriteEndArray();
				break;
			default: w.WriteStringValue(Convert.ToString(o, CultureInfo.InvariantCulture)); break;
			}
		}
	}
}

public static class MiniJsonExtensions {
	// The JSON object in the text, or null for null, empty, invalid or non-object text.
	public static Hashtable hashtableFromJson(this string json) {
		return MiniJSON.Json.Deserialize(json) as Hashtable;
	}

	public static string toJson(this Hashtable obj) {
		return MiniJSON.Json.Serialize(obj);
	}
}
