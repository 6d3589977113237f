/// <summary>
/// A museum collection: its artifacts are the loot items with this CollectionID. Each redeem takes
/// RedeemAmounts[n] of every artifact and gives the rewards of the id Rewards[n], one star each.
/// </summary>
public struct CollectionConfig
{
	public string CollectionID;
	public string DisplayName;
	public int Weight;
	public int[] RedeemAmounts;
	public string[] Rewards;
}
