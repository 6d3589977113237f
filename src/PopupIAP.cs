using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Real-money currency page: lists base IAP products and reports success or cancellation through
/// the callbacks from Setup.
/// </summary>
public class PopupIAP : MetroPopupPage
{
	private System.Action _onSuccess;

	private System.Action _onFailure;

	private IAP _currentPurchase;

	public PopupIAP()
	{
	}

	public PopupIAP Setup(System.Action onSuccess, System.Action onFailure, Price purchasePrice = null)
	{
		_onSuccess = onSuccess;
		_onFailure = onFailure;
		// Removed again in Cleanup; each Setup adds one more subscription.
		SystemEvents.OnPurchaseSuccessfulEvent += OnPurchaseSuccessful;
		SetStyle(MetroStyle.DefaultWithBackground);
		// Closing without buying counts as failure.
		System.Action onClick = delegate
		{
			if (_onFailure != null)
			{
				_onFailure();
			}
		};
		AddPopupCloseButton(onClick);
		MetroLayout metroLayout = MetroLayout.Create(MetroStyle.DefaultFramed, Direction.vertical);
		Add(metroLayout);
		MetroLayout metroLayout2 = MetroLayout.Create(Direction.horizontal);
		metroLayout2.SetMass(0.2f);
		metroLayout.Add(metroLayout2);
		metroLayout2.Add(MetroSpacer.Create(0.2f));
		LootItem lootItem = LootItemFactory.Create("ruby");
		Inventory stock = AutoSingleton<LootManager>.Instance.Get(lootItem);
		metroLayout2.Add(MetroLabel.Create(MetroStyle.IAPData, "txt_otherInStock"));
		WidgetInventory widgetInventory = WidgetInventory.Create(stock, 1.25f);
		widgetInventory.RefreshOnInventoryChange();
		metroLayout2.Add(widgetInventory);
		// With a needed price the header shows stock against cost; without one, a spacer keeps the
		// row width.
		if (purchasePrice != null)
		{
			metroLayout2.Add(MetroLabel.Create(MetroStyle.IAPData, "txt_otherNeeded"));
			metroLayout2.Add(WidgetPrice.Create(purchasePrice, 1.25f));
		}
		else
		{
			metroLayout2.Add(MetroSpacer.Create(2f));
		}
		metroLayout2.Add(MetroSpacer.Create(0.2f));
		MetroGrid metroGrid = MetroGrid.Create(2, 3);
		metroLayout.Add(metroGrid);
		List<ProductConfig> configsWithIAP = Databases.ProductsDB.GetConfigsWithIAP();
		using (List<ProductConfig>.Enumerator enumerator = configsWithIAP.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				ProductConfig current = enumerator.Current;
				// Only products of the default IAP type are listed here.
				if (current.IAP.IAPType != default(IAPType))
				{
					continue;
				}
				List<Reward> rewards = current.IAP.GetRewards();
				// Products with no rewards are skipped, and only the first reward is pictured.
				if (rewards != null && rewards.Count > 0)
				{
					ProductConfig pCopy = current;
					MetroButton metroButton = MetroButton.Create();
					MetroLayout metroLayout3 = MetroLayout.Create(Direction.vertical);
					metroButton.Add(metroLayout3);
					metroLayout3.Add(WidgetReward.Create(rewards[0], false));
					if (pCopy.IAP.Bonus > 0)
					{
						MetroLabel child = MetroLabel.Create(MetroStyle.IAPBonus, pCopy.IAP.Bonus + "txt_otherIAPBonus".Localize());
						metroLayout3.Add(child);
					}
					MetroIcon child2 = MetroIcon.Create("StoreSpriteTemplate", pCopy.Icon, 0.4f);
					metroLayout3.Add(child2);
					string purchasePriceString = AutoSingleton<IAPManager>.Instance.GetPurchasePriceString(pCopy.IAP);
					metroLayout3.Add(MetroLabel.Create(MetroStyle.IAPPrice, purchasePriceString));
					metroButton.OnButtonClicked += delegate
					{
						// Remembered so the success event reacts only to the purchase started
						// here.
						_currentPurchase = pCopy.IAP;
						AutoSingleton<IAPManager>.Instance.Buy(pCopy.IAP);
					};
					metroGrid.Add(metroButton);
				}
			}
		}
		MetroButton freeStuffStoreButton = FreeStuffUIHandler.GetFreeStuffStoreButton();
		if (freeStuffStoreButton != null)
		{
			freeStuffStoreButton.SetMass(0.2f);
			metroLayout.Add(freeStuffStoreButton);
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
		// Purchases started elsewhere, such as in the shop page, are ignored.
		if (p != _currentPurchase)
		{
			return;
		}
		// Cleared before the null check, so a null product also resets the pending purchase.
		_currentPurchase = null;
		if (p == null)
		{
			Debug.LogWarning("MetroMenuIAP.OnPurchaseSuccessfull() - IAP is null");
			return;
		}
		System.Action onDone = delegate
		{
			// Closes this page before the success callback runs.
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
		// Server messages are processed only while this page is on top of the menu stack.
		if (AutoSingleton<MetroMenuStack>.Instance.Peek() == this)
		{
			AutoSingleton<ServerMessageHandler>.Instance.ProcessServerMessage();
		}
	}
}
