/// <summary>
/// One in-app purchase definition, holding its price both as a string and as a double.
/// </summary>
public struct IAPConfig
{
    public string IAPID;
    public string DefaultPrice;
    public double DefaultPriceDouble;
    public int Bonus;
    public IAPType IAPType;
    public bool IsConsumable;
    public float CashValue;
}
