using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The odds of a card pack, from its reward table: for each rarity, the share of the pack's cards
/// that are of that rarity.
/// </summary>
public class MetroPopupCardPackOdds : MetroPopupPage
{
	public MetroPopupCardPackOdds Setup(string productId)
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout layout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(layout);
		ProductConfig product = Databases.ProductsDB.GetConfig(productId);
		layout.Add(MetroLabel.Create(product.Title));
		List<RandomBoosterCardReward> cards = RewardFactory.Create(product.RewardId).OfType<RandomBoosterCardReward>().ToList();
		float total = cards.Sum(c => c.Weight);
		foreach (IGrouping<Rarity, RandomBoosterCardReward> rarityGroup in cards.GroupBy(c => c.GetRarity()).OrderBy(g => g.Key))
		{
			MetroLayout row = MetroLayout.Create(Direction.horizontal);
			row.Add(MetroSkin.GetCardRarityIcon(rarityGroup.Key, 0.5f));
			string odds = string.Format("txt_cardPackOdds".Localize(), ("txt_rarity_" + rarityGroup.Key).Localize(), Mathf.RoundToInt(100f * rarityGroup.Sum(c => c.Weight) / total));
			row.Add(MetroLabel.Create(MetroSkin.ColorizeCardRarity(odds)));
			layout.Add(row);
		}
		return this;
	}
}
