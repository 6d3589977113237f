/// <summary>
/// A kind of loot (an ore, a key, a chest...) as the loot table describes it. Two LootItems of the
/// same id are equal, so either finds the player's stock of it.
/// </summary>
public class LootItem
{
	public readonly LootConfig Config;

	public LootItem(LootConfig config)
	{
		Config = config;
	}

	public string ItemID
	{
		get { return Config.ItemID; }
	}

	public string Title
	{
		get { return Config.Title; }
	}

	public string Texture
	{
		get { return Config.Texture; }
	}

	public LootType LootType
	{
		get { return Config.LootType; }
	}

	public override bool Equals(object obj)
	{
		LootItem other = obj as LootItem;
		return other != null && other.ItemID == ItemID;
	}

	public override int GetHashCode()
	{
		return ItemID.GetHashCode();
	}
}
