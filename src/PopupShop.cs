using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// General store: in-game products paid from inventory and real-money products bought through
/// IAPManager.
/// </summary>
public class PopupShop : MetroPopupPage
{
	public PopupShop()
	{
	}

	public PopupShop Setup(string shopType)
	{
		return Setup(Databases.ShopDB.GetConfig(shopType));
	}

	public PopupShop Setup(ShopConfig shop)
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout metroLayout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(metroLayout);
		MetroViewport metroViewport = MetroViewport.Create(MetroStyle.ViewportMaskBeige, MetroSkin.ClippedGUILayer1);
		metroLayout.Add(metroViewport);
		// One extra slot is reserved for the title label added first.
		MetroSlider metroSlider = MetroSlider.Create(Direction.vertical, (float)shop.NumVisibleItems + 1f);
		metroViewport.Add(metroSlider);
		// Removed in Cleanup; every real-money success while subscribed opens a reward chain.
		SystemEvents.OnPurchaseSuccessfulEvent += OnPurchaseSuccessful;
		metroSlider.Add(MetroLabel.Create(shop.Title));
		List<ProductConfig> shopItemConfigs = AutoSingleton<ShopManager>.Instance.GetShopItemConfigs(shop.ShopType);
		// Sorted by SortIndex so the listing order comes from configuration rather than from the
		// returned list.
		shopItemConfigs.Sort((ProductConfig x, ProductConfig y) => x.SortIndex.CompareTo(y.SortIndex));
		using (List<ProductConfig>.Enumerator enumerator = shopItemConfigs.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				ProductConfig current = enumerator.Current;
				if (current.IAP == null)
				{
					metroSlider.Add(CreateShopButton(shop, current));
				}
				else if (current.IAP.IAPType != IAPType.energyUpgrade || AutoSingleton<IAPManager>.Instance.IsEnergyUpgradeAvailable())
				{
					metroSlider.Add(CreateIAPButton(shop, current));
				}
			}
			return this;
		}
	}

	private MetroButton CreateShopButton(ShopConfig shop, ProductConfig pc)
	{
		MetroButton metroButton = MetroButton.Create();
		MetroLayout metroLayout = MetroLayout.Create(new MetroStyleFramed(1f, 2f), Direction.horizontal);
		metroButton.Add(metroLayout);
		MetroIcon child = MetroIcon.Create("StoreSpriteTemplate", pc.Icon, 0.5f);
		metroLayout.Add(child);
		MetroWidget metroWidget = MetroLayout.Create(Direction.vertical).SetMass(2f);
		metroLayout.Add(metroWidget);
		MetroLabel metroLabel = MetroLabel.Create(MetroStyle.ShopProduct, pc.Description.Localize().Wrap(20));
		metroLabel.SetMass(3f);
		metroLabel.SetScale(0.9f);
		metroWidget.Add(metroLabel);
		MetroLayout metroLayout2 = MetroLayout.Create(Direction.horizontal);
		metroWidget.Add(metroLayout2);
		List<Price> prices = pc.Price;
		foreach (Price priceCopy in prices)
		{
			WidgetPrice child2 = WidgetPrice.Create(priceCopy, 1.25f);
			metroLayout2.Add(child2);
		}
		metroButton.OnButtonClicked += delegate
		{
			// Lives cannot be bought while energy is full; an alert shows instead of the
			// confirmation.
			if (shop.ShopType.Equals(ShopType.lives.ToString()) && AutoSingleton<EnergyManager>.Instance.IsFull())
			{
				MetroPopupAlert popup2 = MetroMenuPage.Create<MetroPopupAlert>().Setup("txt_popupEnergyOverflowTitle", "txt_popupEnergyOverflowMessage", "txt_popupEnergyOverflowButton", false, false);
				popup2.OnActionButton1Clicked += delegate
				{
					AutoSingleton<MetroMenuStack>.Instance.Pop();
				};
				AutoSingleton<MetroMenuStack>.Instance.Push(popup2, MetroAnimation.popup);
			}
			else
			{
				string message = string.Format("txt_purchaseShopItemConfirmMsg".Localize(), pc.Description.Localize());
				PopupPurchaseConfirmation popup3 = MetroMenuPage.Create<PopupPurchaseConfirmation>().Setup("txt_purchaseShopItemConfirmTitle", message, prices);
				popup3.OnActionButtonClicked += delegate
				{
					// The confirmation is popped before the expense, as in the card store.
					AutoSingleton<MetroMenuStack>.Instance.Pop();
					AutoSingleton<LootManager>.Instance.Expense(prices, delegate
					{
						List<Reward> rewards = AutoSingleton<ShopManager>.Instance.GetRewards(pc);
						GameEvents.OnShopPurchase(shop.ShopType, pc.ProductID, prices, rewards);
						PrefabSingleton<GameSoundManager>.Instance.PlayCashRegister();
						System.Action onDone2 = delegate
						{
							// Closes the store once every reward popup has been shown.
							AutoSingleton<MetroMenuStack>.Instance.Pop();
						};
						PopupReward.DoRewardsPopupChain(rewards, onDone2);
					}, MetroSkin.HandleCantAfford);
				};
				AutoSingleton<MetroMenuStack>.Instance.Push(popup3, MetroAnimation.popup);
			}
		};
		return metroButton;
	}

	private MetroButton CreateIAPButton(ShopConfig shop, ProductConfig pc)
	{
		MetroButton metroButton = MetroButton.Create();
		MetroLayout metroLayout = MetroLayout.Create(new MetroStyleFramed(1f, 2f), Direction.horizontal);
		metroButton.Add(metroLayout);
		// The energy-upgrade visual is used for every IAP product listed here, whatever its icon.
		LootItemVisual lootItemVisual = LootItemVisual.Create(LootItemFactory.Create("energyUpgrade"), 4f);
		MetroIcon child = MetroIcon.Create(lootItemVisual.gameObject);
		metroLayout.Add(child);
		MetroWidget metroWidget = MetroLayout.Create(new MetroStyleFramed(1f, 0f), Direction.vertical).SetMass(2f);
		metroLayout.Add(metroWidget);
		MetroLabel metroLabel = MetroLabel.Create(pc.Description.Localize().Wrap(20));
		metroLabel.SetScale(0.6f);
		metroLabel.SetMass(3f);
		metroWidget.Add(metroLabel);
		string purchasePriceString = AutoSingleton<IAPManager>.Instance.GetPurchasePriceString(pc.IAP);
		MetroWidget child2 = MetroLabel.Create(purchasePriceString).SetPadding(0f);
		// Scaled through the transform rather than SetScale.
		child2.transform.localScale *= 0.7f;
		metroWidget.Add(child2);
		metroButton.OnButtonClicked += delegate
		{
			// No purchase is recorded here; OnPurchaseSuccessful handles any non-null product.
			AutoSingleton<IAPManager>.Instance.Buy(pc.IAP);
		};
		return metroButton;
	}

	protected override void Cleanup()
	{
		SystemEvents.OnPurchaseSuccessfulEvent -= OnPurchaseSuccessful;
		base.Cleanup();
	}

	private void OnPurchaseSuccessful(IAP p, List<Reward> rewards)
	{
		// Any successful purchase with a product shows its rewards and then pops this store, even
		// one made elsewhere.
		if (p != null)
		{
			PopupReward.DoRewardsPopupChainNoRedeem(rewards, delegate
			{
				AutoSingleton<MetroMenuStack>.Instance.Pop();
			});
		}
	}
}
