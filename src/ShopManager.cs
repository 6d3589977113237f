using System.Collections.Generic;

/// <summary>
/// The shops' products and what buying one gives.
/// </summary>
public class ShopManager : AutoSingleton<ShopManager>
{
	/// <summary>
	/// The products of the shop, in a new list.
	/// </summary>
	public List<ProductConfig> GetShopItemConfigs(string shopType)
	{
		return Databases.ProductsDB.GetConfigs().FindAll(pc => pc.ShopType == shopType);
	}

	public List<Reward> GetRewards(ProductConfig pc)
	{
		return RewardFactory.Create(pc.RewardId);
	}
}
