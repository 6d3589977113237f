/// <summary>
/// Purchase categories; rubies is 0 and therefore the default, and invalid is 3.
/// </summary>
public enum IAPType
{
    rubies,
    energyUpgrade,
    specialOffer,
    invalid
}
