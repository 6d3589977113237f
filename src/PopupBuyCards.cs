/*
 * Builds a scrolling popup that lists every card-pack product in the shop. Each pack gets a header
 * strip with its title and a "?" button that opens the odds page for that pack. Below the header
 * is a large buy button that shows the pack's icon, its description and its prices. Buying pushes
 * a confirmation popup. Confirming pops that popup and asks LootManager to spend the prices. The
 * callback given to Expense then gets the rewards, raises the shop-purchase event, plays a sound
 * and runs the reward popup chain.
 */
using System.Collections.Generic;
using UnityEngine;

public class PopupBuyCards : MetroPopupPage
{
	/// <summary>
	/// Header strip style: adds padding and a pick-selection slice-9 background, but only when the
	/// widget is a layout. Other widgets get just the default style.
	/// </summary>
	public class MetroStyleItemHeader : MetroStyleDefault
	{
		public override void Apply(MetroWidget widget)
		{
			base.Apply(widget);
			if (widget is MetroLayout)
			{
				widget.SetPadding(1f, 0.2f);
				widget.AddBackground(new MetroBackgroundSlice9(MetroSkin.Slice9PickSelection));
			}
		}
	}

	/// <summary>
	/// Odds button style: zero padding and a wood slice-9 background, applied only to buttons.
	/// </summary>
	public class MetroStyleMoreInfo : MetroStyleDefault
	{
		public override void Apply(MetroWidget widget)
		{
			base.Apply(widget);
			if (widget is MetroButton)
			{
				widget.SetPadding(0f, 0f);
				widget.AddBackground(new MetroBackgroundSlice9(MetroSkin.Slice9ButtonWood));
			}
		}
	}

	public PopupBuyCards Setup()
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout layout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(layout);
		MetroLabel title = MetroLabel.Create("txt_otherBuyCards");
		layout.Add(title);
		MetroViewport viewport = MetroViewport.Create(MetroStyle.ViewportMaskBeige, MetroSkin.ClippedGUILayer2);
		viewport.SetMass(9f);
		layout.Add(viewport);
		MetroSlider slider = MetroSlider.Create(Direction.vertical, 2.5f);
		viewport.Add(slider);
		// The cards shop type is passed as its name string, because GetShopItemConfigs is called
		// with a string key here.
		List<ProductConfig> shopItemConfigs = AutoSingleton<ShopManager>.Instance.GetShopItemConfigs(ShopType.cards.ToString());
		foreach (ProductConfig current in shopItemConfigs)
		{
			MetroLayout entry = MetroLayout.Create(Direction.vertical);
			slider.Add(entry);
			entry.Add(MetroSpacer.Create().SetFixedSize(0.75f));
			// The strip and the title label are both children of this spacer, not of the entry
			// layout.
			MetroSpacer header = MetroSpacer.Create();
			entry.Add(header);
			MetroLayout headerStrip = MetroLayout.Create(new MetroStyleItemHeader(), Direction.horizontal);
			header.Add(headerStrip);
			MetroLabel titleLabel = MetroLabel.Create(current.Title);
			titleLabel.SetScale(0.8f);
			header.Add(titleLabel);
			headerStrip.Add(MetroSpacer.Create(6f));
			// The pivot offsets the "?" button 0.05 units down inside the strip.
			MetroPivot pivot = MetroPivot.Create(new Vector3(0f, -0.05f, 0f));
			headerStrip.Add(pivot);
			MetroButton oddsButton = MetroButton.Create(new MetroStyleMoreInfo(), "?");
			pivot.Add(oddsButton);
			oddsButton.SetAlignment(MetroAlign.Right);
			oddsButton.Label.SetScale(0.75f);
			oddsButton.SetConstraint(MetroConstraint.Square);
			// Each handler captures the current loop product, so each "?" opens the odds for its
			// own ProductID.
			oddsButton.OnButtonClicked += delegate
			{
				MetroPopupCardPackOdds page = MetroMenuPage.Create<MetroPopupCardPackOdds>().Setup(current.ProductID);
				AutoSingleton<MetroMenuStack>.Instance.Push(page);
			};
			MetroButton buyButton = MetroButton.Create();
			entry.Add(buyButton);
			buyButton.SetMass(3f);
			MetroLayout buyRow = MetroLayout.Create(Direction.horizontal);
			buyButton.Add(buyRow);
			MetroIcon metroIcon = MetroIcon.Create("CardPacksSpriteTemplate", current.Icon, 0.3f);
			metroIcon.SetMass(0.5f);
			buyRow.Add(metroIcon);
			MetroLayout details = MetroLayout.Create(Direction.vertical);
			buyRow.Add(details);
			details.Add(MetroSpacer.Create().SetFixedSize(0.5f));
			string message = current.Description.Localize();
			// Localized descriptions can hold a literal backslash-n. It is turned into a real
			// newline before Wrap(20) and rarity colouring run.
			message = message.Replace("\\n", "\n");
			string text = message.Wrap(20);
			text = MetroSkin.ColorizeCardRarity(text);
			MetroLabel description = MetroLabel.Create(MetroStyle.CardPackDescription, text);
			details.Add(description);
			MetroLayout priceRow = MetroLayout.Create(Direction.horizontal);
			details.Add(priceRow);
			// The same price list feeds the price widgets, the confirmation popup and Expense, so
			// the player pays exactly what the button shows.
			List<Price> prices = current.Price;
			foreach (Price price in prices)
			{
				WidgetPrice priceWidget = WidgetPrice.Create(price, 1.25f);
				priceRow.Add(priceWidget);
			}
			buyButton.OnButtonClicked += delegate
			{
				string confirmMessage = string.Format("txt_purchaseCardPackConfirmMsg".Localize(), current.Title.Localize());
				PopupPurchaseConfirmation popup = MetroMenuPage.Create<PopupPurchaseConfirmation>().Setup("txt_purchaseCardPackConfirmTitle", confirmMessage, prices);
				popup.OnActionButtonClicked += delegate
				{
					// The confirmation is popped before Expense runs, so the affordability
					// handling and the reward chain start without it on the stack.
					AutoSingleton<MetroMenuStack>.Instance.Pop();
					AutoSingleton<LootManager>.Instance.Expense(prices, delegate
					{
						List<Reward> rewards = AutoSingleton<ShopManager>.Instance.GetRewards(current);
						GameEvents.OnShopPurchase(current.ShopType, current.ProductID, prices, rewards);
						PrefabSingleton<GameSoundManager>.Instance.PlayCashRegister();
						// Pop is passed as the completion callback, so the menu stack is popped
						// once more after the chain ends.
						PopupReward.DoRewardsPopupChain(rewards, AutoSingleton<MetroMenuStack>.Instance.Pop);
					}, MetroSkin.HandleCantAfford);
				};
				AutoSingleton<MetroMenuStack>.Instance.Push(popup, MetroAnimation.popup);
			};
		}
		return this;
	}
}
