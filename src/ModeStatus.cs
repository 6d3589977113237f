using System;

/// <summary>
/// A mode as PopupMode shows it: whether it can be played now, and its icon.
/// </summary>
public class ModeStatus {
	public readonly ModeConfig ModeConfig;

	public ModeStatus(ModeConfig modeConfig) {
		ModeConfig = modeConfig;
	}

	/// <summary>
	/// Unlocked at the player's level, and unscheduled or, on a validated clock, in an open period.
	/// </summary>
	public bool IsPlayable(bool timerValidated, DateTime now) {
		Scheduling s = ModeConfig.Scheduling;
		return AutoSingleton<PlayerLevelManager>.Instance.Current.Level >= ModeConfig.UnlockLevel && (s == null || (timerValidated && s.IsActive(now)));
	}

	/// <summary>
	/// The mode's picture, or null when it has none.
	/// </summary>
	public MetroPng GetIcon() {
		return string.IsNullOrEmpty(ModeConfig.Icon) ? null : MetroPng.Create(ModeConfig.Icon);
	}
}
