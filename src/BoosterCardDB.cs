using System.Collections;

/// <summary>
/// The booster cards, from Configs/BoosterCards.json; a row's Data object is kept as JSON text.
/// </summary>
public class BoosterCardDB : ConfigDatabase<BoosterCardConfig>
{
	public BoosterCardDB() : base("BoosterCards")
	{
	}

	protected override BoosterCardConfig Parse(string id, object row)
	{
		Hashtable h = (Hashtable)row;
		BoosterCardConfig config = new BoosterCardConfig();
		config.ID = id;
		config.BoosterCardType = EnumUtil.Parse(JsonUtil.ExtractString(h, "BoosterCardType"), BoosterCardType.invalid);
		config.Rarity = EnumUtil.Parse(JsonUtil.ExtractString(h, "Rarity"), Rarity.invalid);
		config.Data = ((Hashtable)h["Data"]).toJson();
		return config;
	}

	/// <summary>
	/// The card's row, or BoosterCardConfig.Invalid for an unknown id.
	/// </summary>
	public new BoosterCardConfig GetConfig(string cardId)
	{
		BoosterCardConfig config = base.GetConfig(cardId);
		return config.ID != null ? config : BoosterCardConfig.Invalid;
	}
}
