using System;
using UnityEngine;

/// <summary>
/// The skin shared by every screen: GUI layers, slice-9 textures and fonts.
/// </summary>
public static class MetroSkin
{
	public const int ClippedGUILayer1 = 9;
	public const int ClippedGUILayer2 = 10;
	public const string FontVerySmall = "FontVerySmall";

	public static readonly MetroSlice9Texture Slice9PickSelection = new MetroSlice9Texture("Slice9PickSelection", 32, 0.04f);
	public static readonly MetroSlice9Texture Slice9ButtonWood = new MetroSlice9Texture("Slice9ButtonWood", 32, 0.04f);
	public static readonly MetroSlice9Texture Slice9ModeButtonGray = new MetroSlice9Texture("Slice9ModeButtonGray", 32, 0.04f);

	/// <summary>
	/// Puts the GameObject and everything under it on the layer.
	/// </summary>
	public static void SetLayer(GameObject go, int layer)
	{
		go.layer = layer;
		for (int i = 0; i < go.transform.childCount; i++)
		{
			SetLayer(go.transform.GetChild(i).gameObject, layer);
		}
	}

	// tk2d inline colours (^cRGBA) of the rarities above common, which stays white.
	private static readonly string[] RarityColors = { "0F0F", "08FF", "F80F", "C0FF" };

	/// <summary>
	/// A card's rarity, id and level, the rarity coloured.
	/// </summary>
	public static string CardTitle(BoosterCard card)
	{
		return ColorizeCardRarity(string.Format("txt_cardReward".Localize(), ("txt_rarity_" + card.Rarity).Localize(), card.ID, card.Level));
	}

	/// <summary>
	/// Colours the name of each card rarity above common found in the text (txt_rarity_uncommon ...).
	/// </summary>
	public static string ColorizeCardRarity(string text)
	{
		for (Rarity rarity = Rarity.uncommon; rarity <= Rarity.mythical; rarity++)
		{
			string name = ("txt_rarity_" + rarity).Localize();
			text = text.Replace(name, "^c" + RarityColors[rarity - Rarity.uncommon] + name + "^cFFFF");
		}
		return text;
	}

	/// <summary>
	/// The icon of a random card of the rarity.
	/// </summary>
	public static MetroWidget GetCardRarityIcon(Rarity rarity, float scale)
	{
		return MetroIcon.Create(MenuSpriteID.Get(EnumUtil.Parse("ICONRANDOM" + rarity.ToString().ToUpperInvariant(), MenuSpriteID.MenuSprite.ICONRANDOMCOMMON)), scale);
	}

	/// <summary>
	/// What a price that can't be paid leads to. Short of rubies, the ruby store opens for the
	/// missing amount: a purchase there continues, closing it cancels. Short of anything else, an
	/// alert says what is missing and the purchase is cancelled.
	/// </summary>
	public static void HandleCantAfford(Price missing, Action onContinue, Action onCancel)
	{
		if (missing.LootItem.ItemID == "ruby")
		{
			AutoSingleton<MetroMenuStack>.Instance.Push(MetroMenuPage.Create<PopupIAP>().Setup(onContinue, onCancel, missing), MetroAnimation.popup);
			return;
		}
		string message = string.Format("txt_cantAffordMessage".Localize(), missing.Amount, missing.LootItem.Title.Localize());
		MetroPopupAlert alert = MetroMenuPage.Create<MetroPopupAlert>().Setup("txt_cantAffordTitle", message, "txt_otherOk");
		alert.OnActionButton1Clicked += delegate
		{
			AutoSingleton<MetroMenuStack>.Instance.Pop();
		};
		AutoSingleton<MetroMenuStack>.Instance.Push(alert, MetroAnimation.popup);
		if (onCancel != null)
		{
			onCancel();
		}
	}
}
