/// <summary>
/// A game mode: its texts and looks in PopupMode, its price per run, the player level that
/// unlocks it, when it is open (null: always) and its mine with its passes.
/// </summary>
public class ModeConfig {
	public string ModeID;
	public string Title;
	public string Description;
	public string Slice9;
	public string Icon;
	public Price Price;
	public int UnlockLevel;
	public Scheduling Scheduling;
	public bool ShowTimerWhenActive;
	public GameConfigurator GameConfigurator;
}
