using System.Collections;

/// <summary>
/// The shops, from Configs/Shops.json; a shop's id is its ShopType.
/// </summary>
public class ShopDB : ConfigDatabase<ShopConfig>
{
	public ShopDB() : base("Shops")
	{
	}

	protected override ShopConfig Parse(string id, object row)
	{
		Hashtable h = (Hashtable)row;
		ShopConfig config = new ShopConfig();
		config.ShopType = id;
		config.Title = JsonUtil.ExtractString(h, "Title");
		config.NumVisibleItems = JsonUtil.ExtractInt(h, "NumVisibleItems");
		return config;
	}
}
