/*
 * Builds a scrolling shop popup for one shop config, with its products sorted by SortIndex.
 * Products without an IAP become in-game-currency buttons that go through a confirmation popup and
 * LootManager.Expense. Products with an IAP become real-money buttons that call IAPManager.Buy.
 * Energy-upgrade IAPs are listed only while IAPManager reports one available. Setup subscribes to
 * the purchase-success event and Cleanup removes it. Any success with a non-null product shows the
 * rewards and then pops the menu stack. The string overload looks up the config and passes it on.
 */
using System.Collections.Generic;
using UnityEngine;

public class PopupShop : MetroPopupPage
{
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
		// The slider is given one more than NumVisibleItems, so 4 visible items gives 5.0. The
		// shop title is also added to the slider as its first child.
		MetroSlider metroSlider = MetroSlider.Create(Direction.vertical, shop.NumVisibleItems + 1f);
		metroViewport.Add(metroSlider);
		SystemEvents.OnPurchaseSuccessfulEvent += OnPurchaseSuccessful;
		metroSlider.Add(MetroLabel.Create(shop.Title));
		List<ProductConfig> shopItemConfigs = AutoSingleton<ShopManager>.Instance.GetShopItemConfigs(shop.ShopType);
		// Sorts ascending by SortIndex, so an item with index 1 is listed before one with index 3.
		shopItemConfigs.Sort((ProductConfig x, ProductConfig y) => x.SortIndex.CompareTo(y.SortIndex));
		foreach (ProductConfig current in shopItemConfigs)
		{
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

	private MetroButton CreateShopButton(ShopConfig shop, ProductConfig pc)
	{
		MetroButton metroButton = MetroButton.Create();
		MetroLayout metroLayout = MetroLayout.Create(new MetroStyleFramed(1f, 2f), Direction.horizontal);
		metroButton.Add(metroLayout);
		MetroIcon icon = MetroIcon.Create("StoreSpriteTemplate", pc.Icon, 0.5f);
		metroLayout.Add(icon);
		MetroWidget textLayout = MetroLayout.Create(Direction.vertical).SetMass(2f);
		metroLayout.Add(textLayout);
		MetroLabel metroLabel = MetroLabel.Create(MetroStyle.ShopProduct, pc.Description.Localize().Wrap(20));
		metroLabel.SetMass(3f);
		metroLabel.SetScale(0.9f);
		textLayout.Add(metroLabel);
		MetroLayout pricesLayout = MetroLayout.Create(Direction.horizontal);
		textLayout.Add(pricesLayout);
		List<Price> prices = pc.Price;
		foreach (Price price in prices)
		{
			WidgetPrice priceWidget = WidgetPrice.Create(price, 1.25f);
			pricesLayout.Add(priceWidget);
		}
		metroButton.OnButtonClicked += delegate
		{
			// For the lives shop with full energy, an overflow alert appears instead of a
			// purchase. Its button only pops the alert.
			if (shop.ShopType.Equals(ShopType.lives.ToString()) && AutoSingleton<EnergyManager>.Instance.IsFull())
			{
				MetroPopupAlert energyFullAlert = MetroMenuPage.Create<MetroPopupAlert>().Setup("txt_popupEnergyOverflowTitle", "txt_popupEnergyOverflowMessage", "txt_popupEnergyOverflowButton", false, false);
				energyFullAlert.OnActionButton1Clicked += delegate
				{
					AutoSingleton<MetroMenuStack>.Instance.Pop();
				};
				AutoSingleton<MetroMenuStack>.Instance.Push(energyFullAlert, MetroAnimation.popup);
			}
			else
			{
				string message = string.Format("txt_purchaseShopItemConfirmMsg".Localize(), pc.Description.Localize());
				PopupPurchaseConfirmation confirmation = MetroMenuPage.Create<PopupPurchaseConfirmation>().Setup("txt_purchaseShopItemConfirmTitle", message, prices);
				confirmation.OnActionButtonClicked += delegate
				{
					// Pops the confirmation first. The delegate given to Expense grants the
					// rewards, and HandleCantAfford is the other callback.
					AutoSingleton<MetroMenuStack>.Instance.Pop();
					AutoSingleton<LootManager>.Instance.Expense(prices, delegate
					{
						List<Reward> rewards = AutoSingleton<ShopManager>.Instance.GetRewards(pc);
						GameEvents.OnShopPurchase(shop.ShopType, pc.ProductID, prices, rewards);
						PrefabSingleton<GameSoundManager>.Instance.PlayCashRegister();
						// After the last reward popup, the menu stack is popped once more.
						System.Action onRewardsShown = delegate
						{
							AutoSingleton<MetroMenuStack>.Instance.Pop();
						};
						PopupReward.DoRewardsPopupChain(rewards, onRewardsShown);
					}, MetroSkin.HandleCantAfford);
				};
				AutoSingleton<MetroMenuStack>.Instance.Push(confirmation, MetroAnimation.popup);
			}
		};
		return metroButton;
	}

	private MetroButton CreateIAPButton(ShopConfig shop, ProductConfig pc)
	{
		MetroButton metroButton = MetroButton.Create();
		MetroLayout metroLayout = MetroLayout.Create(new MetroStyleFramed(1f, 2f), Direction.horizontal);
		metroButton.Add(metroLayout);
		// Every IAP button shows the energy-upgrade visual, whatever the product.
		LootItemVisual lootItemVisual = LootItemVisual.Create(LootItemFactory.Create("energyUpgrade"), 4f);
		MetroIcon icon = MetroIcon.Create(lootItemVisual.gameObject);
		metroLayout.Add(icon);
		MetroWidget textLayout = MetroLayout.Create(new MetroStyleFramed(1f, 0f), Direction.vertical).SetMass(2f);
		metroLayout.Add(textLayout);
		MetroLabel metroLabel = MetroLabel.Create(pc.Description.Localize().Wrap(20));
		metroLabel.SetScale(0.6f);
		metroLabel.SetMass(3f);
		textLayout.Add(metroLabel);
		string purchasePriceString = AutoSingleton<IAPManager>.Instance.GetPurchasePriceString(pc.IAP);
		MetroWidget priceLabel = MetroLabel.Create(purchasePriceString).SetPadding(0f);
		// Scales the price label's transform to 0.7 of its current scale.
		priceLabel.transform.localScale *= 0.7f;
		textLayout.Add(priceLabel);
		metroButton.OnButtonClicked += delegate
		{
			// No product is stored here. OnPurchaseSuccessful reacts to any non-null purchase
			// while this page is subscribed.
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
		// A null product is ignored. Any other success shows the rewards without redeeming them,
		// then pops the stack.
		if (p != null)
		{
			PopupReward.DoRewardsPopupChainNoRedeem(rewards, delegate
			{
				AutoSingleton<MetroMenuStack>.Instance.Pop();
			});
		}
	}
}
