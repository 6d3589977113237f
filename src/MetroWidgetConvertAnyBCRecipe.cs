using System.Collections.Generic;

/// <summary>
/// The cell of a recipe that takes any spare card of a rarity: the spare cards, one button each,
/// the chosen one (the first at the start) checked.
/// </summary>
public class MetroWidgetConvertAnyBCRecipe : WidgetRecipe
{
	public static MetroWidgetConvertAnyBCRecipe Create(ConvertAnyBCRecipe recipe)
	{
		return New<MetroWidgetConvertAnyBCRecipe>(null);
	}

	protected override void AddIngredients(MetroWidget row)
	{
		ConvertAnyBCRecipe recipe = (ConvertAnyBCRecipe)_recipe;
		List<BoosterCard> spare = AutoSingleton<BoosterCardManager>.Instance.GetSuperfluousInventory(recipe.Rarity);
		if (!spare.Contains(recipe.BoosterCard))
		{
			recipe.BoosterCard = spare.Count > 0 ? spare[0] : null;
		}
		row.Add(MetroSkin.GetCardRarityIcon(recipe.Rarity, 1f));
		foreach (BoosterCard card in spare)
		{
			MetroButton button = MetroButton.Create(MetroStyle.Transparent);
			button.Add(MetroIcon.Create(card == recipe.BoosterCard ? MenuSpriteID.ICONCHECKED : MenuSpriteID.ICONUNCHECKED));
			button.Add(CardLabel(card));
			button.OnButtonClicked += () =>
			{
				recipe.BoosterCard = card;
				Rebuild();
			};
			row.Add(button);
		}
	}
}
