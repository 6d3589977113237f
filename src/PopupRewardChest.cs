/*
 * Shows a chest icon chosen by the chest's block type inside a transparent button, with a tap
 * label below. The first tap, or the Escape key routed to the same button, plays the open sound
 * and starts a coroutine that swaps in the opened sprite, fades it out, then invokes the
 * continuation.
 */
using UnityEngine;
using System;
using System.Collections;

public class PopupRewardChest : MetroPopupPage
{		
	ChestConfig _chestConfig;
	MetroIcon _chestIcon;
	float _scale;
	/// <summary>
	/// Set in Setup so Escape clicks the same one-shot button handler.
	/// </summary>
	Action _onEscapeKey;

	public PopupRewardChest Setup(ChestConfig chestConfig, float scale, Action continuation)
	{
		_chestConfig = chestConfig;
		_scale = scale;

		// Layout
		MetroLayout layout = MetroLayout.Create(Direction.vertical);
		Add(layout);
		{
			MetroButton button = MetroButton.Create(MetroStyle.Transparent);
			button.SetMass(5);
			// Declared before assignment so the lambda can unsubscribe itself, making the chest
			// open only once; later taps or Escape presses do nothing.
			Action onTap = null;
            onTap = () =>
            {
                button.OnButtonClicked -= onTap;
				PrefabSingleton<GameSoundManager>.Instance.PlayOpenChestSound();
                StartCoroutine (AnimateCR (continuation));
            };
            button.OnButtonClicked += onTap;
			layout.Add(button);

			if(onTap != null)
			{
				_onEscapeKey = () =>
				{
					if(button != null)
					{
						button.Click();
					}
				};
			}

			MetroSpriteData chestIconData = null;
			// Block types not listed leave the sprite null, so no icon is added and the button
			// stays empty.
			switch(_chestConfig.BlockType)
			{
			case BlockType.woodChest:
				chestIconData = MenuSpriteID.WOODCHEST;
				break;
			case BlockType.ironChest:
				chestIconData = MenuSpriteID.IRONCHEST;
				break;
			case BlockType.goldChest:
				chestIconData = MenuSpriteID.GOLDCHEST;
				break;
			case BlockType.diamondChest:
				chestIconData = MenuSpriteID.DIAMONDCHEST;
				break;
			case BlockType.rainbowChest:
				chestIconData = MenuSpriteID.RAINBOWCHEST;
				break;
			}

			if(chestIconData != null)
			{
				_chestIcon = MetroIcon.Create(chestIconData, _scale);
				button.Add(_chestIcon);
			}
	
			MetroWidget tapLabel = MetroLabel.Create("txt_openChest").SetFont(MetroSkin.FontVerySmall);
			layout.Add(tapLabel);


			// Called after _onEscapeKey is set, so Escape already has a handler.
			ActivateEscapeKeyHandling();
		}

		return this;
	}

	IEnumerator AnimateCR(Action continuation)
	{
		// A chest type that produced no icon in Setup gets no reveal effect.
		if(_chestIcon != null)
		{
			PrefabSingleton<SpecialFXManager>.Instance.PlayChestRevealFX(_chestIcon.transform.position);
		}
		MetroSpriteData sprite = null;
		switch(_chestConfig.BlockType)
		{
		case BlockType.woodChest:
			sprite = MenuSpriteID.WOODCHESTOPEN;
			break;
		case BlockType.ironChest:
			sprite = MenuSpriteID.IRONCHESTOPEN;
			break;
		case BlockType.goldChest:
			sprite = MenuSpriteID.GOLDCHESTOPEN;
			break;
		case BlockType.diamondChest:
			sprite = MenuSpriteID.DIAMONDCHESTOPEN;
			break;
		case BlockType.rainbowChest:
			sprite = MenuSpriteID.RAINBOWCHESTOPEN;
			break;
		}
		// Without an opened sprite or icon, the continuation runs at once; otherwise it runs about
		// 0.4 seconds later (0.2 before the fade, 0.2 after).
		if(sprite != null && _chestIcon != null)
		{
			MetroIcon newIcon = MetroIcon.Create(sprite, _scale);
			_chestIcon.Replace(newIcon).Destroy();
			_chestIcon = newIcon;
			
			yield return new WaitForSeconds(0.2f);

			_chestIcon.BerpFadeOut(1, 0.2f);

            yield return new WaitForSeconds(0.2f);
		}

		continuation.Invoke();
	}

	protected override void OnEscapeKeyPressed()
	{
		if(_onEscapeKey != null)
		{
			_onEscapeKey.Invoke();
		}
	}
}
