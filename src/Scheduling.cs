using System;
using System.Collections;
using System.Globalization;

/// <summary>
/// When a mode is open: periods of Hours from Start (UTC), repeated every EveryHours (0: once).
/// </summary>
public class Scheduling {
	public DateTime Start;
	public double Hours;
	public double EveryHours;

	/// <summary>
	/// From {"Start": ISO date, "Hours": n, "EveryHours": n}; null when the row has none.
	/// </summary>
	public static Scheduling FromJsonData(Hashtable h) {
		if (h == null) {
			return null;
		}
		Scheduling s = new Scheduling();
		s.Start = DateTime.Parse(JsonUtil.ExtractString(h, "Start"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
		s.Hours = JsonUtil.ExtractFloat(h, "Hours");
		s.EveryHours = JsonUtil.ExtractFloat(h, "EveryHours", 0f, true);
		return s;
	}

	// Seconds since the start of the last period begun (negative before the first).
	private double Since(DateTime now) {
		double since = (now - Start).TotalSeconds;
		return since > 0 && EveryHours > 0 ? since % (EveryHours * 3600) : since;
	}

	public bool IsActive(DateTime now) {
		double since = Since(now);
		return since >= 0 && since < Hours * 3600;
	}

	/// <summary>
	/// The seconds left in the period running now; 0 when none runs.
	/// </summary>
	public float GetRemainingSeconds(DateTime now) {
		return IsActive(now) ? (float)(Hours * 3600 - Since(now)) : 0f;
	}

	/// <summary>
	/// The seconds until the next period starts; float.MinValue when no period is to come.
	/// </summary>
	public float GetSecondsToNextActivePeriod(DateTime now) {
		double since = Since(now);
		return since < 0 ? (float)-since : EveryHours > 0 ? (float)(EveryHours * 3600 - since) : float.MinValue;
	}
}
