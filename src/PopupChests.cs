/*
 * Builds a popup that lists every chest type from the chest database with its owned count,
 * description and unlock price, above a key counter that opens the key shop. Setup puts the key
 * button on top and a scrolling slider below, with one row per chest config. Each row's unlock
 * button first checks that the player holds a chest, then charges the configured price, removes
 * one chest, picks a weighted reward, redeems it and stacks a chest popup followed by a reward
 * popup. Setup returns the page so callers can chain it after Create.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PopupChests : MetroPopupPage
{
	// Main setup
	public PopupChests Setup()
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		
		MetroLayout mainLayout = MetroLayout.Create(new MetroStyleFramed(4.0f), Direction.vertical);
		Add(mainLayout);
		
		// Keys
		MetroButton buyKeysButton = MetroButton.Create(MetroStyle.Transparent);
		{
			// Tapping the key counter pushes the shop popup on its keys tab onto the menu stack.
			buyKeysButton.OnButtonClicked += () => AutoSingleton<MetroMenuStack>.Instance.Push(MetroMenuPage.Create<PopupShop>().Setup(ShopType.keys.ToString()));
			mainLayout.Add(buyKeysButton);
		
			LootItem loot = LootItemFactory.Create("key");
			// The widget reads the key inventory and refreshes on inventory changes, so the count
			// stays current after buying keys or opening chests.
			WidgetInventory widget = WidgetInventory.Create(AutoSingleton<LootManager>.Instance.Get(loot), 1.25f, Direction.horizontal);
			widget.RefreshOnInventoryChange();
			
			MetroIcon plusIcon = MetroIcon.Create(MenuSpriteID.ICONADD, 1);
			widget.Add(plusIcon);
			
			buyKeysButton.Add(widget);
		}
		
		// Chests
		Dictionary<BlockType, ChestConfig> chestConfigs = Databases.ChestDB.GetConfigs();
		MetroViewport viewport = MetroViewport.Create(MetroStyle.ViewportMaskBeige, MetroSkin.ClippedGUILayer1);
		{
			// Mass weights the viewport against the key button, so the chest list takes most of
			// the popup's height.
			viewport.SetMass(9);
			mainLayout.Add(viewport);
			
			MetroSlider slider = MetroSlider.Create(Direction.vertical, 2.5f);
			viewport.Add(slider);
			
			int index = 0;
			foreach (KeyValuePair<BlockType, ChestConfig> pair in chestConfigs)
			{
				BlockType chestType = pair.Key;
				ChestConfig chestConfig = pair.Value;
				LootItem chestItem = LootItemFactory.Create(chestType.ToString());
				
				// The running index makes neighbouring rows take alternating row styles; it
				// advances once per chest config.
				MetroLayout itemLayout = MetroLayout.Create(new MetroStyleRow(index), Direction.horizontal);
				slider.Add(itemLayout);
				
				MetroLayout row = MetroLayout.Create(Direction.horizontal);
				MetroLayout leftSide = MetroLayout.Create(Direction.vertical);
				MetroWidget rightSide = MetroLayout.Create(Direction.vertical).SetMass(3);
				{
					row.SetPadding(1.0f, 0.0f);
					row.Add(leftSide);
					row.Add(rightSide);
					itemLayout.Add(row);
				}
				index++;
				
				// The click handler reads this inventory again, because the chest count can change
				// between building the row and tapping it.
				Inventory chestInv = AutoSingleton<LootManager>.Instance.Get(chestItem);
				WidgetInventory chestWidget = WidgetInventory.Create(AutoSingleton<LootManager>.Instance.Get(chestItem), 2.5f, Direction.vertical);
				chestWidget.RefreshOnInventoryChange();
				leftSide.Add(chestWidget);
				
				MetroLabel title = MetroLabel.Create(chestItem.Title);
				title.SetScale(0.8f);
				rightSide.Add(title);
				
				// The description is localized, wrapped at 26 characters and then colorized by
				// card rarity.
				string labelText = chestConfig.Description.Localize().Wrap(26);
				labelText = MetroSkin.ColorizeCardRarity(labelText);
				MetroLabel desc = MetroLabel.Create(MetroStyle.ChestDescription, labelText);
				desc.SetMass(2);
				rightSide.Add(desc);
				
				MetroWidget buttons = MetroLayout.Create(Direction.horizontal).SetMass(2);
				rightSide.Add(buttons);
				
				MetroButton unlockButton = MetroButton.Create();
				unlockButton.SetMass(5);
				
				buttons.Add(MetroSpacer.Create());
				buttons.Add(unlockButton);
				buttons.Add(MetroSpacer.Create());
				
				MetroLayout buttonLayout = MetroLayout.Create(Direction.horizontal);
				unlockButton.Add(buttonLayout);
				
				MetroWidget unlockGlue = MetroGlue.Create(Direction.horizontal).SetMass(2);
				buttonLayout.Add(unlockGlue);
				
				MetroLabel unlockLabel = MetroLabel.Create("txt_otherUnlock");
				unlockLabel.SetScale(0.7f);
				unlockGlue.Add(unlockLabel);

				// Cost is JSON text, parsed into a Price; the same Price object is shown on the
				// button and charged when opening.
				Price price = Price.FromJsonData(chestConfig.Cost.hashtableFromJson());
				WidgetPrice keyPrice = WidgetPrice.Create(price, 1.0f, 1.0f, Direction.horizontal);
				unlockGlue.Add(keyPrice);
				
				unlockButton.OnButtonClicked += () =>
				{
					chestInv = AutoSingleton<LootManager>.Instance.Get(chestItem);
					// A chest count of zero skips the charge and sends the player to the
					// can't-afford handler.
					if (chestInv.Amount > 0)
					{
						// The price is charged first; the callback runs only on success, and a
						// shortfall goes to MetroSkin.HandleCantAfford.
						AutoSingleton<LootManager>.Instance.Expense(price, () =>
						{
							// The chest removal gets a no-op can't-afford handler, so a failed
							// removal shows nothing to the player.
							System.Action<Price, System.Action, System.Action> onCantAfford = (p, onContinue, onCancel) => {};
							// remove chest
							AutoSingleton<LootManager>.Instance.Expense(new Price(chestItem, 1), () => {}, onCantAfford);
							
							// update chest count
							chestWidget.Refresh();
					
							PrefabSingleton<GameSoundManager>.Instance.PlayCashRegister();
						
							// create reward
							WeightedList<Reward> weightedRewards = new WeightedList<Reward>();
							// Each reward from the config's reward ID goes into the weighted list
							// with its own Weight, and one is picked.
							List<Reward> rewards = RewardFactory.Create(chestConfig.RewardId);
							rewards.ForEach((r) => weightedRewards.Add(r, r.Weight));
							Reward reward = weightedRewards.Pick();
							
							if (reward is RandomBoosterCardReward)
							{
								// A random booster reward becomes a concrete booster card reward
								// before the event, the redeem and the popups all use it.
								reward = new BoosterCardReward(reward as RandomBoosterCardReward);
							}
							
							// The chest-open event fires even when no reward was picked.
							GameEvents.OnChestOpen(price, chestType.ToString(), reward);
						
							// redeem
							if (reward != null)
							{
								// After redeeming, the chest popup is pushed; its callback pops it
								// and pushes the reward popup, which pops itself when closed.
								reward.Redeem();
							
								// show chest rewards popup
								PopupRewardChest chestsPage = MetroMenuPage.Create<PopupRewardChest>().Setup(chestConfig, 1.5f, delegate()
								{
									// show reward popup
									PopupReward rewardPopup = MetroMenuPage.Create<PopupReward>().Setup(reward.GetTitle(), reward, delegate()
									                           {
									                               AutoSingleton<MetroMenuStack>.Instance.Pop(MetroAnimation.fadepop);
									                           });
									AutoSingleton<MetroMenuStack>.Instance.Pop(MetroAnimation.fadepop);
									AutoSingleton<MetroMenuStack>.Instance.Push(rewardPopup, MetroAnimation.fade);
								});
							
								AutoSingleton<MetroMenuStack>.Instance.Push(chestsPage, MetroAnimation.fade);
								
								// Preferences are saved and written to disk only when a reward was
								// redeemed.
								Preference.Save(false);
								Preference.SaveToDisk();
							}
						}, MetroSkin.HandleCantAfford);
					}
					else
					{
						// With no chest, the can't-afford handler gets the one chest that is missing.
						MetroSkin.HandleCantAfford(new Price(chestItem, 1), () => {}, () => {});
					}
				};
			}
		}
		
		return this;
	}
}
