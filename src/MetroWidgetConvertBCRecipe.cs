using System.Collections.Generic;

/// <summary>
/// The cell of a recipe that turns given cards and loot into its rewards. When the recipe asks for
/// an artifact, crafting first opens the artifact picker and adds the chosen one to the loot.
/// </summary>
public class MetroWidgetConvertBCRecipe : WidgetRecipe
{
	public static MetroWidgetConvertBCRecipe Create(ConvertBCRecipe recipe)
	{
		return New<MetroWidgetConvertBCRecipe>(null);
	}

	private bool AsksForArtifact
	{
		get { return JsonUtil.ExtractBool(_recipe.Config.IngredientsData.hashtableFromJson(), "Artifact", false, true); }
	}

	protected override void AddIngredients(MetroWidget row)
	{
		ConvertBCRecipe recipe = (ConvertBCRecipe)_recipe;
		foreach (BoosterCard card in recipe.GetBoosterCards())
		{
			row.Add(CardLabel(card));
		}
		foreach (Inventory loot in recipe.GetInventories())
		{
			if (loot.LootItem.LootType != LootType.artifact)
			{
				row.Add(WidgetPrice.Create(new Price(loot), 1f));
			}
		}
		if (AsksForArtifact)
		{
			row.Add(MetroIcon.Create(MenuSpriteID.ICONFACTORYARTIFACT));
		}
	}

	protected override void OnCraftClicked()
	{
		if (!AsksForArtifact)
		{
			Craft();
			return;
		}
		List<Inventory> loot = ((ConvertBCRecipe)_recipe).GetInventories();
		MenuArtifactPicker picker = MetroMenuPage.Create<MenuArtifactPicker>().Setup(artifact =>
		{
			loot.RemoveAll(i => i.LootItem.LootType == LootType.artifact);
			loot.Add(artifact);
			Craft();
		}, AutoSingleton<CollectionManager>.Instance.GetOwnedCollections());
		AutoSingleton<MetroMenuStack>.Instance.Push(picker, MetroAnimation.popup);
	}
}
