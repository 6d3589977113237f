/*
 * Turns each Collections row into a CollectionConfig whose CollectionID is the row's key.
 */
using System.Collections;
using System.Linq;

/// <summary>
/// The museum collections, from Configs/Collections.json.
/// </summary>
public class CollectionDB : ConfigDatabase<CollectionConfig>
{
	public CollectionDB() : base("Collections")
	{
	}

	protected override CollectionConfig Parse(string id, object row)
	{
		Hashtable h = (Hashtable)row;
		CollectionConfig config = new CollectionConfig();
		config.CollectionID = id;
		config.DisplayName = JsonUtil.ExtractString(h, "DisplayName");
		config.Weight = JsonUtil.ExtractInt(h, "Weight");
		// RedeemAmounts and Rewards are parallel arrays indexed by redeem count. Each amount goes
		// through JsonUtil.ToInt, while each reward id is cast straight to string.
		config.RedeemAmounts = JsonUtil.ExtractArrayList(h, "RedeemAmounts").Cast<object>().Select(JsonUtil.ToInt).ToArray();
		config.Rewards = JsonUtil.ExtractArrayList(h, "Rewards").Cast<string>().ToArray();
		return config;
	}
}
