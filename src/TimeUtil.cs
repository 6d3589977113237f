using System;
using System.Globalization;

public static class TimeUtil {
	public static string Format(DateTime date) {
		return date.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
	}

	// A countdown with its two largest units: "1d 2h", "2h 05m", "4m 07s", "12s".
	public static string FormatBuilder(float seconds) {
		TimeSpan t = TimeSpan.FromSeconds(Math.Max(0, (int)seconds));
		if (t.Days > 0) {
			return t.Days + "d " + t.Hours + "h";
		}
		if (t.Hours > 0) {
			return t.Hours + "h " + t.Minutes.ToString("00") + "m";
		}
		if (t.Minutes > 0) {
			return t.Minutes + "m " + t.Seconds.ToString("00") + "s";
		}
		return t.Seconds + "s";
	}
}
