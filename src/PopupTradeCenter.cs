/*
 * Shows the gift inbox, which holds the friend gifts and requests kept by FacebookGiftsManager, in
 * a scrolling viewport with claim, send or dismiss buttons on each entry. Setup builds the first
 * list, subscribes to gift-claim, inventory and gift-update events, asks the manager to check for
 * requests and shows the activity wheel. Cleanup removes the same subscriptions. When gifts update
 * or an artifact inventory changes, OnInboxChanged rebuilds the list and swaps it in for _layout,
 * which holds the list currently shown. Send and claim show the wheel; claim results and rebuilds
 * hide it.
 */
using UnityEngine;
using System.Collections.Generic;
using Common;

public class PopupTradeCenter : MetroPopupPage
{
	/// <summary>
	/// A cap on rows across all groups together; once gifts fill it, no requests are shown.
	/// </summary>
	const int _maxGiftDisplayed = 30;
	
	/// <summary>
	/// The list widget currently inside the viewport. It stays null until Setup runs, and until
	/// then OnInboxChanged only hides the wheel.
	/// </summary>
	MetroWidget _layout;
	
	// Responses
	void OnGiftsUpdated() { OnInboxChanged(); }
	void OnInventoryChanged(Inventory inventory)
	{
		// Only artifact inventory changes rebuild the inbox; other loot types are ignored.
		if (inventory.LootItem.LootType == LootType.artifact) OnInboxChanged();
	}
	
	void OnInboxChanged()
	{
		if (_layout != null)
		{
			Dictionary<string, Gift> gifts = AutoSingleton<FacebookGiftsManager>.Instance.FriendGiftsReceived;
			// A null gift dictionary gives an error label plus a no-internet alert; anything else
			// gets a full rebuild.
			MetroWidget newLayout = (gifts == null) ? MetroLayout.Create(Direction.horizontal).Add(MetroLabel.Create("txt_otherErrorOccurred".Localize().Wrap(20))) : CreateGiftsLayout();
			
			if (gifts == null) SocialManager.ShowAlertOnNoInternet();
			
			// Replace swaps the new list into the viewport and returns the old one, which is
			// destroyed; _layout then points at the new list, so the next rebuild replaces the
			// right widget.
			_layout.Replace(newLayout).Destroy();
			_layout = newLayout;
		}
		
		// The wheel is hidden even when there was no layout to rebuild.
		HideLoadingWheel();
	}
	
	// Main setup
	public PopupTradeCenter Setup(System.Action onClose)
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton(onClose);
		
		MetroLayout layout = MetroLayout.Create(new MetroStyleFramed(4.0f), Direction.vertical);
		Add(layout);
		
		// Inbox
		layout.Add(MetroLabel.Create("txt_otherGiftInbox"));
		
		MetroViewport viewport = MetroViewport.Create(MetroStyle.ViewportMaskBeige, MetroSkin.ClippedGUILayer2);
		viewport.SetMass(8);
		layout.Add(viewport);
		
		_layout = CreateGiftsLayout();
		viewport.Add(_layout);
		
		// Callbacks
		GameEvents.GiftClaimSucceededEvent += OnGiftClaimSucceeded;
		GameEvents.GiftClaimFailedEvent += OnGiftClaimFailed;
		GameEvents.InventoryChangedEvent += OnInventoryChanged;
		AutoSingleton<FacebookGiftsManager>.Instance.OnGiftsUpdated += OnGiftsUpdated;
		// The request check reports back through OnGiftsUpdated, which rebuilds the list and hides
		// the wheel shown below.
		AutoSingleton<FacebookGiftsManager>.Instance.CheckForGiftRequest();
		
		ShowLoadingWheel();
		
		return this;
	}

	protected override void Cleanup()
	{
		// IsCreated is checked before Instance is touched, so unsubscribing only happens on a
		// manager that exists.
		if (AutoSingleton<FacebookGiftsManager>.IsCreated())
		{
			AutoSingleton<FacebookGiftsManager>.Instance.OnGiftsUpdated -= OnGiftsUpdated;
		}
		
		GameEvents.GiftClaimSucceededEvent -= OnGiftClaimSucceeded;
		GameEvents.GiftClaimFailedEvent -= OnGiftClaimFailed;
		GameEvents.InventoryChangedEvent -= OnInventoryChanged;
		HideLoadingWheel();
		
		base.Cleanup();
	}
	
	#region Gift widget
	
	MetroWidget CreateGiftsLayout()
	{
		MetroLayout layout = MetroLayout.Create(new MetroStyleFramed(0.0f, 1.0f), Direction.horizontal);
		
		Dictionary<string, Gift> gifts = AutoSingleton<FacebookGiftsManager>.Instance.FriendGiftsReceived;
		if (gifts != null && gifts.Count > 0)
		{
			MetroSlider slider = MetroSlider.Create(Direction.vertical, 3.5f);
			layout.Add(slider);
			
			// Since we sort in two groups (first gifts, then requests)
			// We need to keep track of the style index manually
			int styleIndex = 0;
			
			List<Gift> allCrossGifts = new List<Gift>(gifts.Values);
			// Gifts
			System.Action<List<Gift>> displayList = delegate(List<Gift> giftList)
			{
				// Each group is sorted in place by date before it is shown.
				giftList.Sort(Gift.SortByDate);
				foreach(Gift gift in giftList)
				{
					// Entries with invalid rewards are skipped and use no style index.
					if (!gift.IsRewardValid()) continue;
					
					// Once the cap is hit, later entries and groups add nothing.
					if (styleIndex >= _maxGiftDisplayed) break;
					
					MetroWidget giftWidget = CreateGiftWidget(gift, styleIndex);
					if (giftWidget != null)
					{
						slider.Add(giftWidget);
						// The index advances only when a row is added, so row styles alternate
						// with no gaps.
						styleIndex++;
					}
				}
			};
			
			// Groups are shown in order: gifts, then affordable requests, then unaffordable ones.
			// With the cap of 30, for example, 25 valid gifts leave 5 rows for requests.
			List<Gift> allGifts = allCrossGifts.FindAll((g) => g.GiftType == GiftType.gift);
			displayList(allGifts);
			
			// Requests
			List<Gift> allRequests = allCrossGifts.FindAll((g) => g.GiftType == GiftType.request);
			displayList(allRequests.FindAll(Gift.CanAfford));
			displayList(allRequests.FindAll((g) => !Gift.CanAfford(g)));
		}
		else
		{
			// add an indication the list is empty with CanReceiveGifts
			string loc = "txt_otherWaitingFacebook";
			// A null dictionary means gifts are still awaited; an empty one shows the empty-inbox
			// text.
			if (gifts != null && gifts.Count == 0)
			{
				loc = "txt_otherEmptyGift";
			}
			layout.Add(MetroLabel.Create(loc.Localize().Wrap(20)));
		}
		
		// The gift created time is updated on every build, including empty and waiting lists.
		AutoSingleton<FacebookGiftsManager>.Instance.UpdateGiftCreatedTime();
		
		return layout;
	}
	
	MetroWidget CreateGiftWidget(Gift gift, int index)
	{
		MetroLayout layout = MetroLayout.Create(new MetroStyleRow(index), Direction.horizontal);
		
		MetroLayout row = MetroLayout.Create(new MetroStyleFramed(0.0f, 1.0f), Direction.horizontal);
		layout.Add(row);
		
		// Picture & item
		MetroLayout pictureLayout = MetroLayout.Create(Direction.vertical);
		row.Add(pictureLayout);
		
		pictureLayout.Add(CreatePlayerPicture(gift.SenderId));
		pictureLayout.Add(CreateRewardPicture(gift).SetMass(2));
		
		// Text
		MetroLayout textLayout = MetroLayout.Create(Direction.vertical);
		row.Add(textLayout);
		textLayout.SetMass(3);
		
		textLayout.Add(CreateGiftTitle(gift));
		textLayout.Add(CreateGiftDescription(gift).SetMass(2));
		
		// Claim
		MetroLayout claimLayout = MetroLayout.Create(Direction.vertical);
		claimLayout.SetMass(2.0f);
		row.Add(claimLayout);
		
		// Requests get a send button only when affordable, plus a dismiss button; gifts get a
		// claim button; any other type leaves the claim column empty.
		switch (gift.GiftType)
		{
			case GiftType.request:
			{
				bool hasLoot = Gift.CanAfford(gift);
				// We can only send if we can afford
				if (hasLoot) claimLayout.Add(CreateSendGiftButton(gift));
				// We can always send away
				claimLayout.Add(CreateKeepGiftButton(gift, hasLoot));
				break;
			}
			case GiftType.gift:
			{
				claimLayout.Add(CreateClaimGiftButton(gift));
				break;
			}
		}
		
		return layout;
	}
	
	MetroWidget CreatePlayerPicture(string playerId)
	{
		MetroPng playerPicture = WidgetPlayerPicture.Create(playerId);
		// A spacer stands in when no picture widget is returned, which keeps the row layout
		// intact.
		return playerPicture != null ? (MetroWidget)playerPicture : MetroSpacer.Create();
	}
	
	MetroWidget CreateRewardPicture(Gift gift)
	{
		if (gift.HasRewards())
		{
			MetroWidget rewardWidget = gift.GetWidget(0.5f);
			if (rewardWidget != null) return rewardWidget;
		}
		
		return MetroSpacer.Create();
	}
	
	MetroWidget CreateGiftTitle(Gift gift)
	{
		// Sender names are cut to 15 characters so they fit the row title.
		return MetroLabel.Create(MetroStyle.GiftInboxRowTitle, StringUtil.Trunc(gift.SenderName, 15));
	}
	
	MetroWidget CreateGiftDescription(Gift gift)
	{
		MetroLayout layout = MetroLayout.Create(Direction.vertical);
		
		string msgLoc = (gift.GiftType == GiftType.request)? "txt_inboxNeedsMsg" : "txt_inboxSentMsg";
		// The localized message is formatted with the gift's name and wrapped at 18 characters.
		MetroLabel description = MetroLabel.Create(MetroStyle.GiftInboxRowMessage, string.Format(msgLoc.Localize(), gift.GetName()).Wrap(18));
		layout.Add(description);
		description.SetMass(4);
		
		if (gift.GiftType == GiftType.request && gift.HasRewards())
		{
			// The in-stock line appears only for a request whose first reward is ore and only when
			// the player holds more than zero of it.
			OreReward reward = gift.Rewards[0] as OreReward;
			if (reward != null)
			{
			
				int amount = AutoSingleton<LootManager>.Instance.Get(reward.Inventory.LootItem).Amount;
				if (amount > 0)
				{
					MetroLabel inStock = MetroLabel.Create(MetroStyle.GiftInboxRowMessage, string.Format("txt_inboxInStock".Localize(), amount.ToString()));
					inStock.SetMass(2);
					layout.Add(inStock);
				}
			}
		}
		
		// Insert timestamp
		MetroLabel timestamp = MetroLabel.Create(MetroStyle.GiftInboxTimestamp, gift.GetCreationTimeFormatted());
		timestamp.SetScale(0.7f);
		layout.Add(timestamp);
		
		
		return layout;
	}
	
	MetroWidget CreateSendGiftButton(Gift gift)
	{
		MetroButton button = MetroButton.Create(new MetroStyleFramed(0.0f), "txt_inboxSend");
		button.OnButtonClicked += delegate()
		{
			// Sending deletes the request first, then sends the request's rewards to its sender.
			AutoSingleton<FacebookGiftsManager>.Instance.DeleteRequest(gift.Id, false, false);
			AutoSingleton<FacebookGiftsManager>.Instance.SendGifts(new List<string>{gift.SenderId}, gift.Rewards, true);
			ShowLoadingWheel();
		};
		return button;
	}
	
	MetroWidget CreateKeepGiftButton(Gift gift, bool hasLoot)
	{
		// With no send button beside it, the dismiss button takes the same frame values as the
		// standalone claim button.
		MetroButton button = MetroButton.Create(new MetroStyleFramed(0.0f, hasLoot ? 0.0f : 2.0f));
		button.Add(MetroIcon.Create(MenuSpriteID.ICONCLOSE, 1.5f));
		button.OnButtonClicked += delegate()
		{
			AutoSingleton<FacebookGiftsManager>.Instance.DeleteRequest(gift.Id, true, false);
		};
		return button;
	}
	
	MetroWidget CreateClaimGiftButton(Gift gift)
	{
		MetroButton button = MetroButton.Create(new MetroStyleFramed(0.0f, 2.0f), "txt_inboxClaim");
		button.OnButtonClicked += delegate()
		{
			AutoSingleton<FacebookGiftsManager>.Instance.ClaimGift(gift);
			ShowLoadingWheel();
		};
		return button;
	}
	
	void OnGiftClaimSucceeded(List<Reward> rewards)
	{
		if (rewards != null && rewards.Count > 0)
		{
			// Only the first reward gets a popup; closing it pops that popup off the stack.
			Reward first = rewards[0];
		
			System.Action onRewardClaimed = delegate()
			{
				AutoSingleton<MetroMenuStack>.Instance.Pop();
			};
			
			PopupReward popupReward = MetroMenuPage.Create<PopupReward>().Setup(first.GetTitle(), first, onRewardClaimed);
			AutoSingleton<MetroMenuStack>.Instance.Push(popupReward, MetroAnimation.fade);
		}
		
		HideLoadingWheel();
	}
	void OnGiftClaimFailed()
	{
		// A failed claim hides the wheel and shows the no-internet alert.
		HideLoadingWheel();
		SocialManager.ShowAlertOnNoInternet();
	}
	
	void ShowLoadingWheel() { ActivityWheel.Show(); }
	void HideLoadingWheel() { ActivityWheel.Hide(); }
	#endregion
}
