/*
 * Every Extract method goes through Get, which treats a null table like a missing key, and then
 * converts whatever value is there. A key that is present but holds an unusable type gives the
 * default with no warning.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Globalization;

/// <summary>
/// Typed reads from MiniJSON Hashtables (numbers come as long or double). A missing key gives the
/// default, with a warning unless the key is optional.
/// </summary>
public static class JsonUtil {
	public static string ExtractString(Hashtable ht, string key, string dflt = null, bool optional = false) {
		object v = Get(ht, key, optional);
		return v == null ? dflt : Convert.ToString(v, CultureInfo.InvariantCulture);
	}

	public static int ExtractInt(Hashtable ht, string key, int dflt = 0, bool optional = false) {
		// The long is narrowed without a range check, so in the default unchecked context
		// 3000000000 becomes -1294967296.
		return (int)ExtractLong(ht, key, dflt, optional);
	}

	public static long ExtractLong(Hashtable ht, string key, long dflt = 0, bool optional = false) {
		object v = Get(ht, key, optional);
		double d;
		// A long passes through unchanged. Other numbers and numeric strings are truncated toward
		// zero, so 2.9 and "2.9" give 2 and -2.9 gives -2. Bools, null and other text give dflt.
		return v is long ? (long)v : (ToDouble(v, out d) ? (long)d : dflt);
	}

	public static float ExtractFloat(Hashtable ht, string key, float dflt = 0f, bool optional = false) {
		return ToFloat(Get(ht, key, optional), dflt);
	}

	public static bool ExtractBool(Hashtable ht, string key, bool dflt = false, bool optional = false) {
		object v = Get(ht, key, optional);
		// Only a real JSON bool counts: the string "true" or the number 1 gives dflt.
		return v is bool ? (bool)v : dflt;
	}

	// Never null: without a default an absent list is an empty one.
	public static ArrayList ExtractArrayList(Hashtable ht, string key, ArrayList dflt = null, bool optional = false) {
		return Get(ht, key, optional) as ArrayList ?? dflt ?? new ArrayList();
	}

	public static int ToInt(object value) {
		double d;
		return value is long ? (int)(long)value : (ToDouble(value, out d) ? (int)d : 0);
	}

	public static float ToFloat(object value, float dflt = 0f) {
		double d;
		return ToDouble(value, out d) ? (float)d : dflt;
	}

	private static object Get(Hashtable ht, string key, bool optional) {
		if (ht == null || !ht.ContainsKey(key)) {
			if (!optional) {
				Debug.LogWarning("JsonUtil: missing key " + key);
			}
			return null;
		}
		return ht[key];
	}

	private static bool ToDouble(object value, out double d) {
		if (value is long || value is double || value is int || value is float || value is decimal) {
			d = Convert.ToDouble(value, CultureInfo.InvariantCulture);
			return true;
		}
		d = 0;
		string s = value as string;
		// NumberStyles.Float with the invariant culture accepts "1.5", " -1e3 " and a leading
		// sign, but rejects "1,5" and thousands separators.
		return s != null && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
	}
}
