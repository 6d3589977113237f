using UnityEngine;

// A Duration on unscaled time, so it runs on while the game is paused.
public class RealtimeDuration : Duration {
	public RealtimeDuration(float seconds) : base(seconds) {
	}

	protected override float Now() {
		return Time.realtimeSinceStartup;
	}
}
