/// <summary>
/// Pairs a card rarity with its fusion price; Invalid carries Rarity.invalid.
/// </summary>
public struct BoosterCardFusionConfig
{
    public Rarity Rarity;
    public string FusionPrice;

    public static BoosterCardFusionConfig Invalid = new BoosterCardFusionConfig
    {
        Rarity = Rarity.invalid,
        FusionPrice = string.Empty,
    };
}
