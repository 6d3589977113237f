/// <summary>
/// One row of the card table: the card's kind, its rarity and its values as JSON text (per-level
/// arrays of 5 entries and flat keys, read by BoosterCardFactory).
/// </summary>
public struct BoosterCardConfig
{
	public string ID;
	public BoosterCardType BoosterCardType;
	public Rarity Rarity;
	public string Data;

	/// <summary>
	/// What the table gives for an unknown id: its kind is invalid.
	/// </summary>
	public static readonly BoosterCardConfig Invalid = new BoosterCardConfig
	{
		BoosterCardType = BoosterCardType.invalid,
		Rarity = Rarity.invalid,
		Data = "{}",
	};
}
