/*
 * Builds one row widget for a collection, with a title, three star icons for the times it was
 * redeemed, and a grid of item slots that open the artifact page. Below these it shows either a
 * redeem button or a preview of the next reward. Create makes a GameObject, adds this component
 * and runs Setup. UpdateLayoutStyle restyles the row later when its position changes between odd
 * and even.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class WidgetCollection : MetroWidget
{
	/// <summary>
	/// Titles whose localized text has 15 or more characters are drawn at 0.8 scale.
	/// </summary>
	const int _titleLengthThreshold = 15;
	
	/// <summary>
	/// The row index used for the style; UpdateLayoutStyle compares its parity with new indices.
	/// </summary>
	int _widgetStyleIndex = 0;
	MetroWidget _layout = null;
	
	public static WidgetCollection Create(int index, CollectionConfig collectionConfig,
	                                      List<Inventory> items, bool showTradeArtifactTutorial)
	{
		GameObject gameObject = new GameObject(typeof(WidgetCollection).ToString());
		return gameObject.AddComponent<WidgetCollection>().Setup(index, collectionConfig, items, showTradeArtifactTutorial);
	}
	
	WidgetCollection Setup(int index, CollectionConfig collectionConfig, List<Inventory> items, bool showTradeArtifactTutorial)
	{
		_widgetStyleIndex = index;
		_layout = MetroLayout.Create(new MetroStyleRow(index), Direction.vertical);
		// The GameObject is named after the collection ID.
		name = collectionConfig.CollectionID;
		
		Add(_layout);
		
		// title
		MetroLayout titleLayout = MetroLayout.Create(Direction.horizontal);
		titleLayout.SetMass(0.5f);
		_layout.Add(titleLayout);
		
		MetroLabel title = MetroLabel.Create(collectionConfig.DisplayName);
		title.SetScale(collectionConfig.DisplayName.Localize().Length >= _titleLengthThreshold ? 0.8f : 1.0f);
		title.SetAlignment(MetroAlign.Left);
		title.SetOffset(new Vector3(0.5f, 0, 0));
		titleLayout.Add(title);
		
		MetroGrid starGrid = MetroGrid.Create(3, 1);
		starGrid.SetAlignment(MetroAlign.Right);
		starGrid.SetMass(0.5f);
		
		int redeemCount = AutoSingleton<CollectionManager>.Instance.GetRedeemCount(collectionConfig.CollectionID);
		// Each star fills once the redeem count reaches its position; a count of 2, for example,
		// gives bronze, silver and an empty third star.
		starGrid.Add(MetroIcon.Create((redeemCount >= 1) ? MenuSpriteID.STARSBRONZE : MenuSpriteID.STARSEMPTY1, 1.0f));
		starGrid.Add(MetroIcon.Create((redeemCount >= 2) ? MenuSpriteID.STARSSILVER : MenuSpriteID.STARSEMPTY3, 1.0f));
		starGrid.Add(MetroIcon.Create((redeemCount >= 3) ? MenuSpriteID.STARSGOLD : MenuSpriteID.STARSEMPTY5, 1.0f));
		
		titleLayout.Add(starGrid);
		
		// items
		MetroGrid gridItems = MetroGrid.Create(items.Count, 1);
		_layout.Add(gridItems);
		
		foreach (Inventory inventory in items)
		{
			// The per-iteration copy gives each slot's click handler its own item.
			Inventory copy = inventory;
			
			MetroButton slotButton = MetroButton.Create(MetroStyle.Transparent);
			gridItems.Add(slotButton);
			
			WidgetInventory item = WidgetInventory.Create(AutoSingleton<LootManager>.Instance.Get(copy.LootItem), 2.5f, Direction.vertical);
			item.RefreshOnInventoryChange();
			// The item visual is hidden when the item is not yet a key in the player's inventory.
			item.SetHideItemVisual(!AutoSingleton<LootManager>.Instance.GetInventory().ContainsKey(copy.LootItem));
			slotButton.Add(item);
			
			if (AutoSingleton<LootManager>.Instance.IsNewItem(copy.LootItem))
			{
				Vector3 offset = new Vector3(1, 1, -1);
				// English uses the English new tag; every other language uses the other tag.
				slotButton.Add(MetroIcon.Create(AutoSingleton<PersistenceManager>.Instance.Language == Language.english ? MenuSpriteID.TAGNEWARTIFACTENG : MenuSpriteID.TAGNEWARTIFACTFR, 1.0f).SetOffset(offset));
			}
			
			MetroBadgeSprite artifactBadge = null;
			// Only the first owned item gets the tutorial badge, because the flag is cleared right
			// after.
			if (showTradeArtifactTutorial && inventory.Amount > 0)
			{
				Vector3 offset = new Vector3(0, -1, -2);
				artifactBadge = MetroBadgeSprite.Create("!", MenuSpriteID.ICONBADGE, true, offset);
				slotButton.Add(artifactBadge);
				
				showTradeArtifactTutorial = false;
			}
			
			slotButton.OnButtonClicked += () =>
			{
				System.Action continuation = () =>
					AutoSingleton<MetroMenuStack>.Instance.Push(MetroMenuPage.Create<MenuArtifact>().Setup(copy.LootItem), MetroAnimation.fade);
				// The badged slot goes through the trade-artifact tutorial first; its callback
				// opens the artifact page and then clears the badge text.
				if (artifactBadge != null)
				{
					AutoSingleton<TutorialManager>.Instance.MaybeShowTutorial(TutorialType.firstTradeArtifact, () =>
					{
						continuation();
						artifactBadge.UpdateLabel(string.Empty);
					}, true);
				}
				else
				{
					continuation();
				}
			};
		}
		
		
		bool redeemable = AutoSingleton<CollectionManager>.Instance.IsRedeemable(collectionConfig.CollectionID);
		if (redeemable)
		{
			MetroButton redeemButton = MetroButton.Create("txt_otherRedeem");
			redeemButton.OnButtonClicked += () =>
			{
				// Get rewards, and immediately try to redeem
				List<Reward> rewards = AutoSingleton<CollectionManager>.Instance.RedeemCollection(collectionConfig.CollectionID);
				PopupReward.DoRewardsPopupChainNoRedeem(rewards, () => {});
			};
			
			MetroLayout row = MetroLayout.Create(Direction.horizontal);
			_layout.Add(row);
			row.Add(redeemButton);
			redeemButton.SetMass(3.0f);
		}
		else if (redeemCount < 3)
		{
			// The next-reward preview appears only when the collection is not redeemable and has
			// been redeemed fewer than three times.
			List<Reward> nextRewards = AutoSingleton<CollectionManager>.Instance.GetNextRewards(collectionConfig.CollectionID);
			
			// Result
			if (nextRewards != null && nextRewards.Count > 0)
			{
				// Only the first next reward is previewed, as a rarity icon for boosters or an
				// inventory widget for ore; other types show nothing.
				Reward nextReward = nextRewards[0];
				if (nextReward is RandomBoosterCardReward)
				{
					RandomBoosterCardReward booster = nextReward as RandomBoosterCardReward;
					
					MetroGlue boosterRow = MetroGlue.Create(Direction.horizontal);
					
					MetroLabel label = MetroLabel.Create(MetroStyle.Paragraph, "txt_museumNextReward");
					boosterRow.Add(label);
					
					MetroWidget icon = MetroSkin.GetCardRarityIcon(booster.GetRarity(), 2.0f);
					boosterRow.Add(icon);
					
					_layout.Add(boosterRow);
				}
				else if (nextReward is OreReward)
				{
					OreReward ore = nextReward as OreReward;
					MetroGlue oreRow = MetroGlue.Create(Direction.horizontal);
					
					MetroLabel label = MetroLabel.Create(MetroStyle.Paragraph, "txt_museumNextReward");
					oreRow.Add(label);
					
					WidgetInventory widgetOre = WidgetInventory.Create(ore.Inventory, 2.0f, Direction.horizontal);
					oreRow.Add(widgetOre);
					
					_layout.Add(oreRow);
				}
			}
		}

		return this;
	}
	
	public void UpdateLayoutStyle(int index)
	{
		// The style changes only when parity differs. A stored 2 with a new 4 stays as it is,
		// while a stored 2 with a new 5 restyles the row and stores 5.
		if (_widgetStyleIndex % 2 != index % 2)
		{
			_widgetStyleIndex = index;
			_layout.ChangeStyle(new MetroStyleRow(index));
		}
	}
}
