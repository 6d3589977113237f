using System;

/// <summary>
/// The factory: one cell per recipe. Short of loot, the can't-afford flow offers the shortfall and
/// crafting goes on after it; short of cards, an alert says so. The cells are rebuilt after a craft.
/// </summary>
public class PopupFactory : MetroPopupPage
{
	private MetroViewport _viewport;

	public PopupFactory Setup()
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout layout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(layout);
		layout.Add(MetroLabel.Create("txt_otherFactory"));
		_viewport = MetroViewport.Create(MetroStyle.ViewportMaskBeige, MetroSkin.ClippedGUILayer1);
		_viewport.SetMass(9f);
		layout.Add(_viewport);
		Fill();
		return this;
	}

	private void Fill()
	{
		_viewport.Clear();
		MetroSlider slider = MetroSlider.Create(Direction.vertical, 2.5f);
		_viewport.Add(slider);
		object[] args = { (Action)Fill, (Action<Price, Action, Action>)OnNotEnoughIngredients };
		int row = 0;
		foreach (Recipe recipe in RecipesManager.Instance.GetRecipes())
		{
			MetroLayout cell = MetroLayout.Create(new MetroStyleRow(row++), Direction.vertical);
			recipe.ConfigureRecipeCell(args);
			cell.Add(recipe.RecipeCell);
			slider.Add(cell);
		}
		Reflow();
	}

	private static void OnNotEnoughIngredients(Price missing, Action onContinue, Action onCancel)
	{
		if (missing != null)
		{
			MetroSkin.HandleCantAfford(missing, onContinue, onCancel);
			return;
		}
		MetroPopupAlert alert = MetroMenuPage.Create<MetroPopupAlert>().Setup("txt_factoryMissingTitle", "txt_factoryMissingCards", "txt_otherOk");
		alert.OnActionButton1Clicked += () => AutoSingleton<MetroMenuStack>.Instance.Pop();
		AutoSingleton<MetroMenuStack>.Instance.Push(alert, MetroAnimation.popup);
	}
}
