using System;
using System.Collections.Generic;

/// <summary>
/// Events of the platform's services: a real-money purchase paid, with the rewards it granted.
/// </summary>
public static class SystemEvents
{
	public static event Action<IAP, List<Reward>> OnPurchaseSuccessfulEvent;

	public static void OnPurchaseSuccessful(IAP iap, List<Reward> rewards)
	{
		if (OnPurchaseSuccessfulEvent != null)
		{
			OnPurchaseSuccessfulEvent(iap, rewards);
		}
	}
}
