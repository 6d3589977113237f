/// <summary>
/// A block type's row in Configs/Blocks.json: its hit points, whether it stands in for the mine's
/// soft, hard or barrier filler, whether it resists picks and explosions, and the loot it drops
/// (LootCount items of LootAmount of the loot item Loot); an explosive one's explosion strength.
/// </summary>
public class BlockConfig {
	public FillerType FillerType;
	public int Hp = 1;
	public bool Unbreakable;
	public bool UserBreakableOnly;
	public string Loot;
	public int LootAmount;
	public int LootCount;
	public float ExplosionStrength;
}
