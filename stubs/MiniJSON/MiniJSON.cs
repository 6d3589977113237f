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

		private static object Read(JsonElement e) {
			switch (e.ValueKind) {
			case JsonValueKind.Object:
				Hashtable ht = new Hashtable();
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
