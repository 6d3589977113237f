/// <summary>
/// Where the player stands: the level its experience gives.
/// </summary>
public class PlayerLevel {
	public readonly int Level;

	public PlayerLevel(int level) {
		Level = level;
	}
}
