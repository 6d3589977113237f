/*
 * Each static event has a matching On method that invokes it only when it has at least one
 * handler, so raising an event nobody listens to does nothing. Handlers run synchronously inside
 * the On call, in the order they subscribed, and an exception thrown by one skips the rest and
 * reaches the raiser. Because the events are static, they keep their handlers until those are
 * removed, so a listener subscribes with += and removes itself with -= when destroyed, as
 * LoadingManager does with NewBlockUnlockedEvent.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// The game's event hub: managers raise these and pages and managers listen.
/// </summary>
public static class GameEvents
{
	public static event Action<BoosterCard> CardAddedToProfileEvent;
	/// <summary>
	/// LoadingManager listens here and waits until the reward popups on the menu stack have closed
	/// before it shows the new block's alert.
	/// </summary>
	public static event Action<BlockType> NewBlockUnlockedEvent;

	public static void OnCardAddedToProfile(BoosterCard card)
	{
		if (CardAddedToProfileEvent != null)
		{
			CardAddedToProfileEvent(card);
		}
	}

	public static void OnNewBlockUnlocked(BlockType blockType)
	{
		if (NewBlockUnlockedEvent != null)
		{
			NewBlockUnlockedEvent(blockType);
		}
	}

	/// <summary>
	/// A block broke (now dug): the type it acted as and the loot it gave.
	/// </summary>
	public static event Action<Block, BlockType, List<Inventory>> BlockBrokenEvent;

	public static void OnBlockBroken(Block block, BlockType type, List<Inventory> loot)
	{
		if (BlockBrokenEvent != null)
		{
			BlockBrokenEvent(block, type, loot);
		}
	}

	public static event Action<Price, string, Reward> ChestOpenEvent;

	public static void OnChestOpen(Price price, string chestId, Reward reward)
	{
		if (ChestOpenEvent != null)
		{
			ChestOpenEvent(price, chestId, reward);
		}
	}

	/// <summary>
	/// TimerExpiredEvent passes only the timer's id; LoadoutsManager names its slot timers
	/// "loadout" plus the slot index, so slot 0's cooldown is "loadout0".
	/// </summary>
	public static event Action<string> TimerExpiredEvent;
	public static event Action TimerManagerValidatedEvent;
	public static event Action TimerManagerInvalidatedEvent;

	public static void OnTimerExpired(string timerId)
	{
		if (TimerExpiredEvent != null)
		{
			TimerExpiredEvent(timerId);
		}
	}

	public static void OnTimerManagerValidated()
	{
		if (TimerManagerValidatedEvent != null)
		{
			TimerManagerValidatedEvent();
		}
	}

	public static void OnTimerManagerInvalidated()
	{
		if (TimerManagerInvalidatedEvent != null)
		{
			TimerManagerInvalidatedEvent();
		}
	}

	/// <summary>
	/// The success event hands listeners the caller's own rewards list, so a handler that changes
	/// it changes what later handlers see.
	/// </summary>
	public static event Action<List<Reward>> GiftClaimSucceededEvent;
	public static event Action GiftClaimFailedEvent;

	public static void OnGiftClaimSucceeded(List<Reward> rewards)
	{
		if (GiftClaimSucceededEvent != null)
		{
			GiftClaimSucceededEvent(rewards);
		}
	}

	public static void OnGiftClaimFailed()
	{
		if (GiftClaimFailedEvent != null)
		{
			GiftClaimFailedEvent();
		}
	}

	public static event Action<Inventory> InventoryChangedEvent;
	public static event Action<string, string, List<Price>, List<Reward>> ShopPurchaseEvent;

	public static void OnInventoryChanged(Inventory inventory)
	{
		if (InventoryChangedEvent != null)
		{
			InventoryChangedEvent(inventory);
		}
	}

	public static void OnShopPurchase(string shopType, string productId, List<Price> prices, List<Reward> rewards)
	{
		if (ShopPurchaseEvent != null)
		{
			ShopPurchaseEvent(shopType, productId, prices, rewards);
		}
	}

	/// <summary>
	/// A run is ending (MineRun.End), before its mine is taken away.
	/// </summary>
	public static event Action<MineRun> RunEndedEvent;

	public static void OnRunEnded(MineRun run)
	{
		if (RunEndedEvent != null)
		{
			RunEndedEvent(run);
		}
	}
}
