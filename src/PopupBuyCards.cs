using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Card-pack store: one entry per product of the cards shop, each with an odds button and a
/// purchase button.
/// </summary>
public class PopupBuyCards : MetroPopupPage
{
	/// <summary>
	/// Header strip style: padding and a slice-9 background, applied only to layouts.
	/// </summary>
	public class MetroStyleItemHeader : MetroStyleDefault
	{
		public MetroStyleItemHeader()
		{
		}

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
	/// Style for the square "?" button: no padding and a wooden background, applied only to
	/// buttons.
	/// </summary>
	public class MetroStyleMoreInfo : MetroStyleDefault
	{
		public MetroStyleMoreInfo()
		{
		}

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

	public PopupBuyCards()
	{
	}

	public PopupBuyCards Setup()
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout metroLayout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(metroLayout);
		MetroLabel child = MetroLabel.Create("txt_otherBuyCards");
		metroLayout.Add(child);
		MetroViewport metroViewport = MetroViewport.Create(MetroStyle.ViewportMaskBeige, MetroSkin.ClippedGUILayer2);
		metroViewport.SetMass(9f);
		metroLayout.Add(metroViewport);
		// The slider shows about 2.5 entries at a time within the viewport.
		MetroSlider metroSlider = MetroSlider.Create(Direction.vertical, 2.5f);
		metroViewport.Add(metroSlider);
		List<ProductConfig> shopItemConfigs = AutoSingleton<ShopManager>.Instance.GetShopItemConfigs(ShopType.cards.ToString());
		using (List<ProductConfig>.Enumerator enumerator = shopItemConfigs.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				ProductConfig current = enumerator.Current;
				MetroLayout metroLayout2 = MetroLayout.Create(Direction.vertical);
				metroSlider.Add(metroLayout2);
				metroLayout2.Add(MetroSpacer.Create().SetFixedSize(0.75f));
				MetroSpacer metroSpacer = MetroSpacer.Create();
				metroLayout2.Add(metroSpacer);
				MetroLayout metroLayout3 = MetroLayout.Create(new MetroStyleItemHeader(), Direction.horizontal);
				metroSpacer.Add(metroLayout3);
				// Each iteration captures its own product, so every click handler opens the
				// product it was built for.
				ProductConfig shopItemConfigCopy = current;
				MetroLabel child2 = MetroLabel.Create(shopItemConfigCopy.Title);
				child2.SetScale(0.8f);
				metroSpacer.Add(child2);
				metroLayout3.Add(MetroSpacer.Create(6f));
				// Lowered slightly so the "?" sits level with the title.
				MetroPivot metroPivot = MetroPivot.Create(new Vector3(0f, -0.05f, 0f));
				metroLayout3.Add(metroPivot);
				MetroButton metroButton = MetroButton.Create(new MetroStyleMoreInfo(), "?");
				metroPivot.Add(metroButton);
				metroButton.SetAlignment(MetroAlign.Right);
				metroButton.Label.SetScale(0.75f);
				metroButton.SetConstraint(MetroConstraint.Square);
				metroButton.OnButtonClicked += delegate
				{
					MetroPopupCardPackOdds page = MetroMenuPage.Create<MetroPopupCardPackOdds>().Setup(shopItemConfigCopy.ProductID);
					AutoSingleton<MetroMenuStack>.Instance.Push(page);
				};
				MetroButton metroButton2 = MetroButton.Create();
				metroLayout2.Add(metroButton2);
				metroButton2.SetMass(3f);
				MetroLayout metroLayout4 = MetroLayout.Create(Direction.horizontal);
				metroButton2.Add(metroLayout4);
				MetroIcon metroIcon = MetroIcon.Create("CardPacksSpriteTemplate", shopItemConfigCopy.Icon, 0.3f);
				metroIcon.SetMass(0.5f);
				metroLayout4.Add(metroIcon);
				MetroLayout metroLayout5 = MetroLayout.Create(Direction.vertical);
				metroLayout4.Add(metroLayout5);
				metroLayout5.Add(MetroSpacer.Create().SetFixedSize(0.5f));
				string message = shopItemConfigCopy.Description.Localize();
				// Descriptions hold a literal backslash-n; it becomes a real line break before
				// wrapping at 20 characters.
				message = message.Replace("\\n", "\n");
				string text = message.Wrap(20);
				// Rarity coloring runs after wrapping so the inserted markup is not counted in the
				// line width.
				text = MetroSkin.ColorizeCardRarity(text);
				MetroLabel child3 = MetroLabel.Create(MetroStyle.CardPackDescription, text);
				metroLayout5.Add(child3);
				MetroLayout metroLayout6 = MetroLayout.Create(Direction.horizontal);
				metroLayout5.Add(metroLayout6);
				List<Price> prices = shopItemConfigCopy.Price;
				// A product can cost several currencies; one price widget per entry, side by side.
				foreach (Price priceCopy in prices)
				{
					WidgetPrice child4 = WidgetPrice.Create(priceCopy, 1.25f);
					metroLayout6.Add(child4);
				}
				metroButton2.OnButtonClicked += delegate
				{
					string message2 = string.Format("txt_purchaseCardPackConfirmMsg".Localize(), shopItemConfigCopy.Title.Localize());
					PopupPurchaseConfirmation popup = MetroMenuPage.Create<PopupPurchaseConfirmation>().Setup("txt_purchaseCardPackConfirmTitle", message2, prices);
					popup.OnActionButtonClicked += delegate
					{
						// Pops the confirmation popup before spending, so a cant-afford handler
						// shows over the store rather than over the confirmation.
						AutoSingleton<MetroMenuStack>.Instance.Pop();
						AutoSingleton<LootManager>.Instance.Expense(prices, delegate
						{
							// Rewards are fetched only after the expense succeeds; if it cannot be
							// paid for, nothing is granted.
							List<Reward> rewards = AutoSingleton<ShopManager>.Instance.GetRewards(shopItemConfigCopy);
							GameEvents.OnShopPurchase(shopItemConfigCopy.ShopType, shopItemConfigCopy.ProductID, prices, rewards);
							PrefabSingleton<GameSoundManager>.Instance.PlayCashRegister();
							// When the reward chain ends, one more pop closes this store.
							System.Action onDone3 = AutoSingleton<MetroMenuStack>.Instance.Pop;
							PopupReward.DoRewardsPopupChain(rewards, onDone3);
						}, MetroSkin.HandleCantAfford);
					};
					AutoSingleton<MetroMenuStack>.Instance.Push(popup, MetroAnimation.popup);
				};
			}
			return this;
		}
	}
}
