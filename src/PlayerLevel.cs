/// <summary>
/// Where the player stands: the experience gained and the level it gives.
/// </summary>
public class PlayerLevel {
	public readonly int Xp;
	public readonly int Level;

	public PlayerLevel(int xp, int level) {
		Xp = xp;
		Level = level;
	}
}
