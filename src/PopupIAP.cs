/*
 * Shows the player's ruby stock and, when a price is given, the amount needed. Below that is a
 * grid of real-money products, one button per product whose IAP type is the default and whose
 * rewards are not empty. A click stores the product in _currentPurchase and starts the purchase
 * through IAPManager. Setup subscribes to the purchase-success event and Cleanup unsubscribes.
 * When a success event matches the stored product, the rewards are shown, then the page is popped
 * and onSuccess runs. The close button runs onFailure instead.
 */
using System.Collections.Generic;
using UnityEngine;

public class PopupIAP : MetroPopupPage
{
	/// <summary>
	/// Runs after a matched purchase's rewards are shown and the page is popped. It may be null.
	/// </summary>
	private System.Action _onSuccess;

	/// <summary>
	/// Runs when the close button is used. It may be null.
	/// </summary>
	private System.Action _onFailure;

	/// <summary>
	/// The product clicked last. Success events for any other product are ignored, and this is
	/// cleared once a match is handled.
	/// </summary>
	private IAP _currentPurchase;

	public PopupIAP Setup(System.Action onSuccess, System.Action onFailure, Price purchasePrice = null)
	{
		_onSuccess = onSuccess;
		_onFailure = onFailure;
		SystemEvents.OnPurchaseSuccessfulEvent += OnPurchaseSuccessful;
		SetStyle(MetroStyle.DefaultWithBackground);
		System.Action onClose = delegate
		{
			if (_onFailure != null)
			{
				_onFailure();
			}
		};
		AddPopupCloseButton(onClose);
		MetroLayout layout = MetroLayout.Create(MetroStyle.DefaultFramed, Direction.vertical);
		Add(layout);
		MetroLayout stockRow = MetroLayout.Create(Direction.horizontal);
		stockRow.SetMass(0.2f);
		layout.Add(stockRow);
		stockRow.Add(MetroSpacer.Create(0.2f));
		LootItem lootItem = LootItemFactory.Create("ruby");
		Inventory stock = AutoSingleton<LootManager>.Instance.Get(lootItem);
		stockRow.Add(MetroLabel.Create(MetroStyle.IAPData, "txt_otherInStock"));
		WidgetInventory widgetInventory = WidgetInventory.Create(stock, 1.25f);
		widgetInventory.RefreshOnInventoryChange();
		stockRow.Add(widgetInventory);
		// With no price, a 2-mass spacer takes the place of the "needed" label and price widget.
		if (purchasePrice != null)
		{
			stockRow.Add(MetroLabel.Create(MetroStyle.IAPData, "txt_otherNeeded"));
			stockRow.Add(WidgetPrice.Create(purchasePrice, 1.25f));
		}
		else
		{
			stockRow.Add(MetroSpacer.Create(2f));
		}
		stockRow.Add(MetroSpacer.Create(0.2f));
		MetroGrid grid = MetroGrid.Create(2, 3);
		layout.Add(grid);
		List<ProductConfig> configsWithIAP = Databases.ProductsDB.GetConfigsWithIAP();
		foreach (ProductConfig current in configsWithIAP)
		{
			// Only products whose IAPType equals the enum's default value are listed. All others
			// are skipped.
			if (current.IAP.IAPType != default(IAPType))
			{
				continue;
			}
			List<Reward> rewards = current.IAP.GetRewards();
			if (rewards != null && rewards.Count > 0)
			{
				MetroButton button = MetroButton.Create();
				MetroLayout content = MetroLayout.Create(Direction.vertical);
				button.Add(content);
				// The button shows only the first reward in the list.
				content.Add(WidgetReward.Create(rewards[0], false));
				if (current.IAP.Bonus > 0)
				{
					// The bonus number goes in front of the localized text, so a Bonus of 20 gives
					// "20" followed by that text.
					MetroLabel bonusLabel = MetroLabel.Create(MetroStyle.IAPBonus, current.IAP.Bonus + "txt_otherIAPBonus".Localize());
					content.Add(bonusLabel);
				}
				MetroIcon icon = MetroIcon.Create("StoreSpriteTemplate", current.Icon, 0.4f);
				content.Add(icon);
				string purchasePriceString = AutoSingleton<IAPManager>.Instance.GetPurchasePriceString(current.IAP);
				content.Add(MetroLabel.Create(MetroStyle.IAPPrice, purchasePriceString));
				button.OnButtonClicked += delegate
				{
					_currentPurchase = current.IAP;
					AutoSingleton<IAPManager>.Instance.Buy(current.IAP);
				};
				grid.Add(button);
			}
		}
		MetroButton freeStuffStoreButton = FreeStuffUIHandler.GetFreeStuffStoreButton();
		if (freeStuffStoreButton != null)
		{
			freeStuffStoreButton.SetMass(0.2f);
			layout.Add(freeStuffStoreButton);
		}
		return this;
	}

	protected override void Cleanup()
	{
		SystemEvents.OnPurchaseSuccessfulEvent -= OnPurchaseSuccessful;
		base.Cleanup();
	}

	private void OnPurchaseSuccessful(IAP p, List<Reward> rewards)
	{
		// A null p while nothing is pending also passes this check, and then reaches the warning
		// below.
		if (p != _currentPurchase)
		{
			return;
		}
		// The pending product is cleared before handling, so a repeated event for the same product
		// is ignored.
		_currentPurchase = null;
		if (p == null)
		{
			Debug.LogWarning("MetroMenuIAP.OnPurchaseSuccessfull() - IAP is null");
			return;
		}
		System.Action onDone = delegate
		{
			AutoSingleton<MetroMenuStack>.Instance.Pop();
			if (_onSuccess != null)
			{
				_onSuccess();
			}
		};
		PopupReward.DoRewardsPopupChainNoRedeem(rewards, onDone);
	}

	protected override void OnMenuUpdate()
	{
		base.OnMenuUpdate();
		// Server messages are processed on each update, but only while this page is on top of the
		// menu stack.
		if (AutoSingleton<MetroMenuStack>.Instance.Peek() == this)
		{
			AutoSingleton<ServerMessageHandler>.Instance.ProcessServerMessage();
		}
	}
}
