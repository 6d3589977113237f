/*
 * Turns each row of the Characters table into a CharacterConfig. It offers lookup by MinerId and a
 * list sorted by MinerId value rather than by the base's ordinal id order.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The characters, from Configs/Characters.json keyed by MinerId name.
/// </summary>
public class CharacterDB : ConfigDatabase<CharacterConfig>
{
	public CharacterDB() : base("Characters")
	{
	}

	protected override CharacterConfig Parse(string id, object row)
	{
		Hashtable h = (Hashtable)row;
		CharacterConfig config = new CharacterConfig();
		// A row id that names no MinerId member gives MinerId.invalid instead of stopping the
		// load.
		config.MinerId = EnumUtil.Parse(id, MinerId.invalid);
		config.Name = JsonUtil.ExtractString(h, "Name");
		config.Description = JsonUtil.ExtractString(h, "Description", string.Empty);
		config.Gender = JsonUtil.ExtractString(h, "Gender");
		config.BoosterCards = new List<string>();
		foreach (object card in JsonUtil.ExtractArrayList(h, "BoosterCards", new ArrayList(), true))
		{
			config.BoosterCards.Add((string)card);
		}
		// A Price that is missing or is not a JSON object leaves Price null.
		Hashtable price = h["Price"] as Hashtable;
		config.Price = price != null ? Price.FromJsonData(price) : null;
		config.FriendsInviteNeeded = JsonUtil.ExtractInt(h, "FriendsInviteNeeded", 0, true);
		config.FrozenDepth = JsonUtil.ExtractInt(h, "FrozenDepth", 0, true);
		return config;
	}

	public CharacterConfig GetConfig(MinerId miner)
	{
		// Ids are matched ordinally, so row ids must spell the enum name with the same case.
		return GetConfig(miner.ToString());
	}

	/// <summary>
	/// Every character, in MinerId order.
	/// </summary>
	public List<CharacterConfig> GetAllConfigs()
	{
		List<CharacterConfig> configs = GetConfigs();
		// This re-sorts by the enum's numeric value, so the list follows the declaration order of
		// MinerId and not the alphabetical order of the ids.
		configs.Sort((a, b) => a.MinerId.CompareTo(b.MinerId));
		return configs;
	}
}
