/*
 * Turns each row of the products table into a ProductConfig: the shop fields, the list of prices
 * and, for a real-money product, an IAPConfig wrapped in an IAP that carries the product's
 * RewardId. GetConfigsWithIAP keeps only the products that have an IAP.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The products of every shop, from Configs/Products.json. A row's "Price" is a list of prices
/// ({"LootItem": id, "Amount": n}); a real-money product has an "IAP" object of IAPConfig fields.
/// </summary>
public class ProductsDB : ConfigDatabase<ProductConfig>
{
	public ProductsDB() : base("Products")
	{
	}

	protected override ProductConfig Parse(string id, object row)
	{
		Hashtable h = (Hashtable)row;
		ProductConfig config = new ProductConfig();
		config.ProductID = id;
		config.ShopType = JsonUtil.ExtractString(h, "ShopType");
		config.SortIndex = JsonUtil.ExtractInt(h, "SortIndex");
		config.Icon = JsonUtil.ExtractString(h, "Icon");
		config.Title = JsonUtil.ExtractString(h, "Title", null, true);
		config.Description = JsonUtil.ExtractString(h, "Description");
		config.RewardId = JsonUtil.ExtractString(h, "RewardId");
		config.Price = new List<Price>();
		foreach (Hashtable price in JsonUtil.ExtractArrayList(h, "Price", null, true))
		{
			config.Price.Add(Price.FromJsonData(price));
		}
		// A missing key or a non-object value leaves iap null, so IAP stays null and the product
		// is paid with its in-game prices only.
		Hashtable iap = h["IAP"] as Hashtable;
		if (iap != null)
		{
			IAPConfig iapConfig = new IAPConfig();
			iapConfig.IAPID = JsonUtil.ExtractString(iap, "IAPID");
			iapConfig.DefaultPriceDouble = JsonUtil.ExtractFloat(iap, "DefaultPriceDouble");
			iapConfig.Bonus = JsonUtil.ExtractInt(iap, "Bonus", 0, true);
			iapConfig.IAPType = EnumUtil.Parse(JsonUtil.ExtractString(iap, "IAPType"), IAPType.invalid);
			iapConfig.IsConsumable = JsonUtil.ExtractBool(iap, "IsConsumable");
			config.IAP = new IAP(iapConfig, config.RewardId);
		}
		return config;
	}

	public List<ProductConfig> GetConfigsWithIAP()
	{
		// FindAll always builds a new list, so callers may change it freely.
		return GetConfigs().FindAll(pc => pc.IAP != null);
	}
}
