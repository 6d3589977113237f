using System.Collections.Generic;

/// <summary>
/// A product of a shop: paid with in-game Price, or, when IAP is set, with real money. RewardId
/// names the rewards it grants in the rewards table.
/// </summary>
public struct ProductConfig
{
	public string ProductID;
	public string ShopType;
	public int SortIndex;
	public string Icon;
	public string Title;
	public string Description;
	public List<Price> Price;
	public string RewardId;
	public IAP IAP;
}
