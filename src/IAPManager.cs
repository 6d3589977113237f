using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Real-money purchases through the store's billing: a paid purchase grants the product's rewards
/// and raises SystemEvents.OnPurchaseSuccessfulEvent; an unpaid one grants nothing.
/// </summary>
public class IAPManager : AutoSingleton<IAPManager>
{
	public void Buy(IAP iap)
	{
		BillingService.Purchase(iap.Config.IAPID, delegate(bool paid)
		{
			if (!paid)
			{
				Debug.Log("IAPManager: " + iap.Config.IAPID + " not paid");
				return;
			}
			List<Reward> rewards = iap.GetRewards();
			rewards.ForEach(r => r.Redeem());
			SystemEvents.OnPurchaseSuccessful(iap, rewards);
		});
	}

	/// <summary>
	/// The price as the store shows it to the player.
	/// </summary>
	public string GetPurchasePriceString(IAP iap)
	{
		return BillingService.GetPrice(iap.Config.IAPID, iap.Config.DefaultPriceDouble);
	}

	/// <summary>
	/// The energy upgrade is bought once.
	/// </summary>
	public bool IsEnergyUpgradeAvailable()
	{
		return AutoSingleton<LootManager>.Instance.Get(LootItemFactory.Create("energyUpgrade")).Amount == 0;
	}
}
