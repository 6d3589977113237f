using UnityEngine;

/// <summary>
/// A booster card drawn face up (its art, named after its id) or face down (the card back), on a
/// GameObject of its own that the caller parents.
/// </summary>
public class BoosterCardVisual : MonoBehaviour
{
	private BoosterCard _card;
	private tk2dSprite _sprite;

	public static BoosterCardVisual Create(BoosterCard card, float scale)
	{
		GameObject go = new GameObject(typeof(BoosterCardVisual).Name);
		go.transform.localScale = Vector3.one * scale;
		BoosterCardVisual visual = go.AddComponent<BoosterCardVisual>();
		visual._card = card;
		visual._sprite = go.AddComponent<tk2dSprite>();
		visual._sprite.materialName = "BoosterCards";
		visual.SetFacing(false);
		return visual;
	}

	public void SetFacing(bool faceUp)
	{
		_sprite.spriteName = faceUp ? _card.ID : "CardBack";
	}
}
