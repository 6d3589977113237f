using UnityEngine;

/// <summary>
/// A badge: a sprite with a short text over it, at an offset from where it is laid out. With
/// hideWhenEmpty, an empty text hides the badge.
/// </summary>
public class MetroBadgeSprite : MetroWidget
{
	private MetroLabel _label;
	private bool _hideWhenEmpty;

	public static MetroBadgeSprite Create(string text, MetroSpriteData sprite, bool hideWhenEmpty, Vector3 offset)
	{
		MetroBadgeSprite badge = New<MetroBadgeSprite>(null);
		badge._hideWhenEmpty = hideWhenEmpty;
		badge.Add(MetroIcon.Create(sprite));
		badge.SetOffset(offset);
		badge.UpdateLabel(text);
		return badge;
	}

	public void UpdateLabel(string text)
	{
		if (_label != null)
		{
			_label.Destroy();
		}
		_label = MetroLabel.Create(text);
		Add(_label);
		SetActive(!_hideWhenEmpty || text.Length > 0);
		Reflow();
	}
}
