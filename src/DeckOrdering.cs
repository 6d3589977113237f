/// <summary>
/// Sort orders for a deck; Rarity is 0 and therefore the default.
/// </summary>
public enum DeckOrdering
{
    Rarity,
    Level,
    Index,
}
