/*
 * Passes error and warning messages straight to Unity's Debug log.
 */
using UnityEngine;

public static class SilentDebug {
	public static void LogError(string message) {
		Debug.LogError(message);
	}

	public static void LogWarning(string message) {
		Debug.LogWarning(message);
	}
}
