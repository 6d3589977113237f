using System;
using System.Collections.Generic;

/// <summary>
/// A factory recipe cell: the ingredients, the rewards, and a craft button named after the recipe.
/// Setup's args are the recipe's view callbacks (Action onCrafted, Action&lt;Price, Action, Action&gt;
/// onNotEnoughIngredients); onCrafted also runs after a craft that succeeds at once.
/// </summary>
public abstract class WidgetRecipe : MetroWidget
{
	protected Recipe _recipe;
	private object[] _args;

	public void Setup(Recipe recipe, object[] args)
	{
		_recipe = recipe;
		_args = args;
		recipe.ConfigureView(args);
		Clear();
		MetroLayout layout = MetroLayout.Create(Direction.vertical);
		Add(layout);
		MetroLayout row = MetroLayout.Create(Direction.horizontal);
		layout.Add(row);
		AddIngredients(row);
		row.Add(MetroIcon.Create(MenuSpriteID.FACTORYARROW));
		foreach (Reward reward in recipe.Config.Rewards)
		{
			row.Add(WidgetReward.Create(reward, false));
		}
		MetroButton craft = MetroButton.Create(string.Format("txt_factoryCraft".Localize(), recipe.Config.Title.Localize()));
		craft.OnButtonClicked += OnCraftClicked;
		layout.Add(craft);
		Reflow();
	}

	/// <summary>
	/// Builds the cell again (after a choice changed what it shows).
	/// </summary>
	protected void Rebuild()
	{
		Setup(_recipe, _args);
	}

	protected abstract void AddIngredients(MetroWidget row);

	protected virtual void OnCraftClicked()
	{
		Craft();
	}

	protected void Craft()
	{
		if (_recipe.Craft())
		{
			((Action)_args[0])();
		}
	}

	protected static MetroLabel CardLabel(BoosterCard card)
	{
		return MetroLabel.Create(MetroSkin.CardTitle(card));
	}
}
