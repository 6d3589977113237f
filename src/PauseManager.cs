/// <summary>
/// Holds the run while the game shows a popup over it (a frozen character found, ...): the run's
/// updates are to stand still while IsPaused. Game time (Time.timeScale) keeps running, because
/// the popups shown meanwhile wait on it (PopupUnlockCharacter's delayed button,
/// PopupCharacterReleased's reveal).
/// </summary>
public class PauseManager : AutoSingleton<PauseManager>
{
	public bool IsPaused { get; private set; }

	public void Pause()
	{
		IsPaused = true;
	}

	public void Resume()
	{
		IsPaused = false;
	}
}
