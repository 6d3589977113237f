/// <summary>
/// A booster card's rarity, from the most common up; invalid is zero, so an unset rarity reads as
/// invalid.
/// </summary>
public enum Rarity
{
	invalid,
	common,
	uncommon,
	rare,
	legendary,
	mythical
}
