/*
 * Offers ways to unlock a locked character: invite enough Facebook friends, pay the configured
 * price, or take it free when there is neither a price nor an invite route. Setup builds the info
 * layout and a buttons column whose mass equals the number of buttons shown. A successful route
 * records the unlock and shows the released popup, and closing this popup resumes the paused game.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PopupUnlockCharacter : MetroPopupPage
{
	CharacterConfig _characterConfig;

	public PopupUnlockCharacter Setup(CharacterConfig characterConfig)
	{
		_characterConfig = characterConfig;

		SetStyle(MetroStyle.DefaultWithBackground);

		var onClose = new Action( () =>
		{
			AutoSingleton<PauseManager>.Instance.Resume();
		});

		AddPopupCloseButton(onClose);

		var layout = MetroLayout.Create(MetroStyle.DefaultFramed, Direction.vertical);
		Add(layout);

		var title = string.Format("txt_unlockCharacterTitle".Localize(), characterConfig.Name.Localize()).Wrap(25);
		layout.Add(MetroLabel.Create(title));

		var icon = MetroIcon.Create(CharacterManager.GetFrozenSprite(_characterConfig.MinerId));
		layout.Add(icon);
		icon.SetMass(1.5f);

		// Characters with booster cards get the special-power text before their description; an
		// empty description adds no label at all.
		if(_characterConfig.Description != string.Empty)
		{
			var hasSpecialDescription = _characterConfig.BoosterCards.Count > 0;
			var preText = hasSpecialDescription ? "txt_specialPower".Localize() : string.Empty;
			var description = MetroLabel.Create(MetroStyle.UnlockCharacter, (preText + _characterConfig.Description.Localize()).Wrap(30));
			description.SetMass(0.5f);
			layout.Add(description);
		}

		var message = string.Format(("txt_unlockCharacterMsg" + characterConfig.Gender).Localize(), characterConfig.Name.Localize());

		var hasPrice = _characterConfig.Price != null && _characterConfig.Price.Amount > 0;
		if(hasPrice) message += "txt_unlockCharacterPart2Msg".Localize();

		var paragraph = MetroLabel.Create(MetroStyle.Paragraph, message.Wrap(32));
		paragraph.SetMass(1.5f);
		layout.Add(paragraph);

		var buttonsLayout = MetroLayout.Create(Direction.vertical);
		layout.Add(buttonsLayout);

		var mass = 0.0f;

		var invite = CreateInviteFriendsButton();
		if(invite != null)
		{
			buttonsLayout.Add(invite);
			mass++;
		}

		var releaseButton = CreateReleaseButton(invite != null);
		if(releaseButton != null)
		{
			buttonsLayout.Add(releaseButton);
			mass++;
			// The release button stays inactive for one second after the popup is built, and then
			// After turns it on.
			releaseButton.SetActive(false);
			this.After(1.0f, () =>
			{
				releaseButton.SetActive(true);
			});
		}

		buttonsLayout.SetMass(mass);

		return this;
	}

	MetroButton CreateReleaseButton(bool releaseFromFriendsInvite)
	{
		// The release button appears when there is a positive price, or when there is no invite
		// button. With a null price and invites still missing, it returns null and only the invite
		// button shows.
		if((_characterConfig.Price != null && _characterConfig.Price.Amount > 0) || releaseFromFriendsInvite == false)
		{
			var button = MetroButton.Create();

			var glue = MetroGlue.Create(Direction.horizontal);
			button.Add(glue);

			// A missing price becomes a zero ruby price, so the free path still runs through
			// Expense and UnlockCharacter.
			var price = _characterConfig.Price ?? new Price(LootItemFactory.Create("ruby"), 0);

			var title = MetroLabel.Create("txt_unlockCharacterButtonPrice" + _characterConfig.Gender);
			glue.Add(title);

			var hasPrice = price.Amount > 0;
			if(hasPrice)
			{
				var priceWidget = WidgetPrice.Create(price, 1.25f, 1.25f, Direction.horizontal);
				glue.Add(priceWidget);
			}

			button.OnButtonClicked += () =>
			{
				// On success, tryExpense pops this popup, plays the register sound only for paid
				// unlocks, records the unlock with zero invites, and pushes the released popup. On
				// failure, the price and the actions Expense supplies go to
				// MetroSkin.HandleCantAfford.
				var tryExpense = new Action( () =>
				{
					var success = new Action( () =>
					{
						AutoSingleton<MetroMenuStack>.Instance.Pop(MetroAnimation.popup);

						if(price.Amount > 0) PrefabSingleton<GameSoundManager>.Instance.PlayCashRegister();

						AutoSingleton<CharacterManager>.Instance.UnlockCharacter(_characterConfig.MinerId, price, 0);

						var popup = MetroMenuPage.Create<PopupCharacterReleased>().Setup(_characterConfig);
						AutoSingleton<MetroMenuStack>.Instance.Push(popup, MetroAnimation.popup);
					});

					var failure = new Action<Price, Action, Action>( (p, onSuccess, onFailure) =>
					{
						MetroSkin.HandleCantAfford(p, () => onSuccess(), () => onFailure());
					});
					AutoSingleton<LootManager>.Instance.Expense(price, success, failure);
				});

				// A priced unlock asks for confirmation first. Confirming pops the confirmation
				// before spending, so this popup is on top again when success pops it.
				if(hasPrice)
				{
					var confirmation = MetroMenuPage.Create<PopupPurchaseConfirmation>().Setup("txt_unlockCharacterConfirmTitle", "txt_unlockCharacterConfirmMsg", price);
					confirmation.OnActionButtonClicked += () =>
					{
						AutoSingleton<MetroMenuStack>.Instance.Pop();
						tryExpense();
					};
					AutoSingleton<MetroMenuStack>.Instance.Push(confirmation, MetroAnimation.popup);
				}
				else
				{
					tryExpense();
				}
			};

			return button;
		}

		return null;
	}

	MetroButton CreateInviteFriendsButton()
	{
		var invited = AutoSingleton<FriendsInviteManager>.Instance.GetFacebookInviteCount();
		// Clamped at zero: with 5 needed and 3 sent it is 2; with 7 sent it is 0, and no invite
		// button is made.
		var missingInvites = Mathf.Max(_characterConfig.FriendsInviteNeeded - invited, 0);

		if(_characterConfig.FriendsInviteNeeded > 0 && missingInvites > 0)
		{
			var button = MetroButton.Create();

			var glue = MetroGlue.Create(Direction.horizontal);
			button.Add(glue);

			glue.Add(MetroIcon.Create(MenuSpriteID.ICONFACEBOOK));

			var label = string.Format("txt_unlockCharacterButtonInvite".Localize(), missingInvites.ToString());
			var title = MetroLabel.Create(label);
			glue.Add(title);

			button.OnButtonClicked += () =>
			{
				// When the friend selector closes, the invite count is read again. Enough invites
				// unlock the character and replace the selector with the released popup; otherwise
				// the selector is popped and the game resumes.
				var onClose = new Action<List<string>>((l) =>
				{
					var currentInvites = AutoSingleton<FriendsInviteManager>.Instance.GetFacebookInviteCount();

					if(currentInvites >= _characterConfig.FriendsInviteNeeded)
					{
						AutoSingleton<CharacterManager>.Instance.UnlockCharacter(_characterConfig.MinerId, null, _characterConfig.FriendsInviteNeeded);

						var popup = MetroMenuPage.Create<PopupCharacterReleased>().Setup(_characterConfig);
						AutoSingleton<MetroMenuStack>.Instance.Replace(popup, MetroAnimation.popup);
					}
					else
					{
						AutoSingleton<MetroMenuStack>.Instance.Pop();
						AutoSingleton<PauseManager>.Instance.Resume();
					}
				});

				var social = SocialPlatform.facebook;
				var progress = WidgetInvitationProgress.Create(social, false, missingInvites);
				var friendsSelector = MetroMenuPage.Create<PopupFriendsSelectorInvite>();
				friendsSelector.FriendSelectedEvent += progress.OnFriendSelected;

				var menu = friendsSelector.Setup(
					"txt_socialInviteFacebook", String.Empty, 
					progress,
					social,
					onClose);

				// The selector replaces this popup on the stack rather than sitting above it.
				AutoSingleton<MetroMenuStack>.Instance.Replace(menu, MetroAnimation.slideLeft);
			};

			return button;
		}

		return null;
	}
}
