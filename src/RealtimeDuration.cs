using UnityEngine;

/// <summary>
/// A Duration on unscaled time, so it runs on while the game is paused.
/// </summary>
public class RealtimeDuration : Duration {
	public RealtimeDuration(float seconds) : base(seconds) {
	}

	protected override float Now() {
		return Time.realtimeSinceStartup;
	}
}
