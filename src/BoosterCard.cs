/// <summary>
/// One owned booster card: its config id, its level (1..5) and its config's rarity. Each kind of
/// card keeps the values that BoosterCardFactory read for its level.
/// </summary>
public class BoosterCard
{
	/// <summary>
	/// The card BoosterCardFactory gives for an unknown kind.
	/// </summary>
	public static readonly BoosterCard Invalid = new BoosterCard("INVALID", 1);

	public readonly string ID;
	public readonly int Level;
	public readonly Rarity Rarity;

	public BoosterCard(string cardId, int level)
	{
		ID = cardId;
		Level = level;
		Rarity = Databases.BoosterCardDB.GetConfig(cardId).Rarity;
	}

	/// <summary>
	/// The card as the profile keeps it: its id and level.
	/// </summary>
	public System.Collections.Hashtable ToJsonData()
	{
		return new System.Collections.Hashtable { { "ID", ID }, { "Level", Level } };
	}

	/// <summary>
	/// The card a saved id and level give, rebuilt through BoosterCardFactory.
	/// </summary>
	public static BoosterCard FromJsonData(System.Collections.Hashtable data)
	{
		return BoosterCardFactory.Create(JsonUtil.ExtractString(data, "ID"), JsonUtil.ExtractInt(data, "Level"));
	}

	/// <summary>
	/// The block type whose spawn rules the card changes; none for a card that changes no block.
	/// </summary>
	public virtual BlockType BlockTypeDistributionAffected()
	{
		return BlockType.none;
	}
}
