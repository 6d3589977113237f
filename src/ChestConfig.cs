/// <summary>
/// Chest definition with public fields; Cost is held as text, and in a default instance all the
/// strings are null.
/// </summary>
public struct ChestConfig
{
	public BlockType	BlockType;
    public string Cost;
    public string RewardId;
    public string Description;
}
