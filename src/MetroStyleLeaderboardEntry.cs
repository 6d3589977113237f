/// <summary>
/// A leaderboard row; the player's own row is highlighted.
/// </summary>
public class MetroStyleLeaderboardEntry : MetroStyleDefault
{
	private static readonly MetroSlice9Texture Row = new MetroSlice9Texture("Slice9RowLight", 32, 0.04f);

	public MetroStyleLeaderboardEntry(bool isPlayer)
	{
		Background = isPlayer ? MetroSkin.Slice9PickSelection : Row;
	}
}
