using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A card of a rarity, not drawn yet: redeeming it draws a concrete card of that rarity
/// (Drawn, which then names and shows the reward) and adds it to the collection.
/// </summary>
public class RandomBoosterCardReward : Reward
{
	private readonly Rarity _rarity;

	public RandomBoosterCardReward(Rarity rarity)
	{
		_rarity = rarity;
	}

	public BoosterCardReward Drawn { get; private set; }

	public Rarity GetRarity()
	{
		return _rarity;
	}

	/// <summary>
	/// A level 1 card picked at random among the table's cards of the rarity.
	/// </summary>
	public BoosterCard Draw()
	{
		List<BoosterCardConfig> configs = Databases.BoosterCardDB.GetConfigs().FindAll(c => c.Rarity == _rarity);
		return BoosterCardFactory.Create(configs[Random.Range(0, configs.Count)].ID, 1);
	}

	public override void Redeem()
	{
		Drawn = new BoosterCardReward(this);
		Drawn.Redeem();
	}

	public override string GetTitle()
	{
		return Drawn != null ? Drawn.GetTitle() : string.Format("txt_randomCard".Localize(), ("txt_rarity_" + _rarity).Localize());
	}
}
