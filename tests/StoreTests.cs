/*
 * Covers paying for shop products with rubies, real-money purchases through BillingService, the
 * ruby store's shortfall view, free-stuff video and offer wall, server-sent credits, and
 * LootManager.Expense directly. Stock checks read the profile inventory, and each test that
 * reaches a purchase confirms the rubies and loot that moved. Tests that switch billing into
 * paying mode restore it in a finally block.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Loot, prices, rewards and the stores, driven from the main menu. A new profile starts with
/// 50 rubies, 1 key and 5 lives (Rewards.json "newPlayer").
/// </summary>
public class StoreTests : EngineTest
{
	[Fact]
	public void ShopProductIsPaidFromTheInventoryAndItsRewardsArrive()
	{
		ScreenText.Boot();
		ScreenText.Tap("Keys");
		string shop = ScreenText.Show();
		Assert.True(shop.IndexOf("\"1 key\"") < shop.IndexOf("\"5 keys\""));
		ScreenText.Tap("5 keys");
		ScreenText.Tap("Buy");
		// 5 keys costs 40 of the starting 50 rubies, leaving 10; keys become 1 + 5 = 6.
		Assert.Equal(10, Stock("ruby"));
		Assert.Contains("== PopupReward", ScreenText.Show());
		ScreenText.Tap("Continue");
		Assert.Contains("== MenuMain", ScreenText.Show());
		Assert.Equal(6, Stock("key"));
		Assert.Contains("CashRegister", EngineHost.PlayedSounds);

		ScreenText.Tap("Lives");
		ScreenText.Tap("1 life");
		// Lives are already at the starting 5, so buying one is refused with "Lives full".
		Assert.Contains("\"Lives full\"", ScreenText.Show());
		ScreenText.Tap("OK");
		ScreenText.Back();

		EngineHost.Reset(DataPath);
		ScreenText.Boot();
		Assert.Equal(6, Stock("key"));
		Assert.Equal(10, Stock("ruby"));
	}

	[Fact]
	public void RealMoneyPurchaseGrantsOnlyWhenPaidAndOnce()
	{
		ScreenText.Boot();
		ScreenText.Tap("Rubies");
		ScreenText.Tap("$0.99");
		// Billing is not paying yet, so the tap opens PopupIAP and no rubies are added.
		Assert.Equal(50, Stock("ruby"));
		Assert.Contains("== PopupIAP", ScreenText.Show());
		try
		{
			BillingService.PayForTests(true);
			ScreenText.Tap("$0.99");
			// A paid $0.99 pack adds 100 rubies: 50 becomes 150.
			Assert.Equal(150, Stock("ruby"));
			ScreenText.Tap("Continue");
			Assert.Contains("== MenuMain", ScreenText.Show());
			ScreenText.Tap("Lives");
			ScreenText.Tap("$1.99");
			ScreenText.Tap("Continue");
			Assert.Equal(1, Stock("energyUpgrade"));
			Assert.Equal(150, Stock("ruby"));
			ScreenText.Tap("Lives");
			// The $1.99 energy upgrade is gone from the Lives store once bought, so it can be
			// bought only once.
			Assert.DoesNotContain("$1.99", ScreenText.Show());
			ScreenText.Back();
		}
		finally
		{
			BillingService.PayForTests(false);
		}
	}

	[Fact]
	public void ShortOfRubiesTheRubyStoreShowsStockAndNeedAndFreeStuff()
	{
		ScreenText.Boot();
		ScreenText.Tap("Keys");
		ScreenText.Tap("5 keys");
		ScreenText.Tap("Buy");
		ScreenText.Tap("Continue");
		ScreenText.Tap("Keys");
		ScreenText.Tap("5 keys");
		// The second 5-key purchase needs 40 rubies with 10 in stock, so the store shows a need of
		// 30 and takes nothing.
		ScreenText.Tap("Buy");
		string iap = ScreenText.Show();
		Assert.Contains("== PopupIAP", iap);
		Assert.Contains("\"In stock:\"", iap);
		Assert.Contains("\"10\"", iap);
		Assert.Contains("\"Needed:\"", iap);
		Assert.Contains("\"30\"", iap);
		ScreenText.Tap("Free stuff");
		Assert.Contains("== MetroPopupFreeStuff", ScreenText.Show());
		ScreenText.Back();
		ScreenText.Back();
		Assert.Contains("== PopupShop", ScreenText.Show());
		Assert.Equal(10, Stock("ruby"));
		Assert.Equal(6, Stock("key"));
		ScreenText.Back();
	}

	[Fact]
	public void FreeStuffVideoGrantsTheFreeCrateAndTheOfferWallOpens()
	{
		ScreenText.Boot();
		ScreenText.Tap("Rubies");
		ScreenText.Tap("Free stuff");
		ScreenText.Tap("Watch a video");
		Assert.Equal(1, Stock("woodChest"));
		Assert.Contains("\"Wooden chest\"", ScreenText.Show());
		ScreenText.Tap("Continue");
		// The counter is read first and the test checks only a rise of one, since earlier tests
		// may already have opened the wall.
		int walls = AdNetwork.OfferWallsShown;
		ScreenText.Tap("Free stuff");
		ScreenText.Tap("Offers");
		Assert.Equal(walls + 1, AdNetwork.OfferWallsShown);
		Assert.Contains("== PopupIAP", ScreenText.Show());
		ScreenText.Back();
	}

	[Fact]
	public void ServerCreditsArriveOnceWhileTheRubyStoreIsOpen()
	{
		ScreenText.Boot();
		ScreenText.Tap("Rubies");
		// A server message granting 25 rubies is dropped into the data folder while the ruby store
		// is open.
		System.IO.File.WriteAllText(System.IO.Path.Combine(DataPath, "server-messages.json"), "[{\"LootItem\": \"ruby\", \"Amount\": 25}]");
		ScreenText.Wait(5.5f);
		// The 5.5 second wait is long enough for the credit to arrive: 50 + 25 = 75.
		Assert.Equal(75, Stock("ruby"));
		ScreenText.Tap("Continue");
		ScreenText.Wait(5.5f);
		// A second wait leaves the total at 75, so the same message is not granted twice.
		Assert.Equal(75, Stock("ruby"));
		Assert.Contains("== PopupIAP", ScreenText.Show());
		ScreenText.Back();
	}

	[Fact]
	public void ExpenseTakesAllOrNothingPricesReadFromJsonUnknownRewardsAreNull()
	{
		ScreenText.Boot();
		LootManager loot = AutoSingleton<LootManager>.Instance;
		List<Price> prices = new List<Price> { new Price(LootItemFactory.Create("ruby"), 20), new Price(LootItemFactory.Create("key"), 3) };
		Price shortfall = null;
		Action retry = null;
		int paid = 0;
		// The missing-payment callback receives the shortfall and a continue action; the test
		// keeps that action to retry later.
		loot.Expense(prices, () => paid++, (missing, onContinue, onCancel) =>
		{
			shortfall = missing;
			retry = onContinue;
		});
		Assert.Equal(0, paid);
		Assert.Equal(LootItemFactory.Create("key"), shortfall.LootItem);
		// The player holds 1 key against a price of 3, so 2 are missing and no rubies are taken.
		Assert.Equal(2, shortfall.Amount);
		Assert.Equal(50, Stock("ruby"));
		loot.Add(new Inventory(LootItemFactory.Create("key"), 2));
		retry();
		Assert.Equal(1, paid);
		// After adding 2 keys, the retry pays once: rubies 50 - 20 = 30 and keys 1 + 2 - 3 = 0.
		Assert.Equal(30, Stock("ruby"));
		Assert.Equal(0, Stock("key"));

		Price price = Price.FromJsonData("{\"LootItem\": \"key\", \"Amount\": 4}".hashtableFromJson());
		Assert.Equal(LootItemFactory.Create("key"), price.LootItem);
		Assert.Equal(4, price.Amount);
		Assert.Null(RewardFactory.Create("noSuchReward"));
	}
}
