using UnityEngine;

/// <summary>
/// A picture in the layout: an atlas frame, a sprite picked by name from a template collection, or
/// any GameObject (a visual built elsewhere). The picture hangs under the icon and takes its scale.
/// </summary>
public class MetroIcon : MetroWidget
{
	private GameObject _content;
	private MetroSpriteData _spriteData;
	private string _spriteName;

	public MetroSpriteData SpriteData
	{
		get { return _spriteData; }
	}

	public string SpriteName
	{
		get { return _spriteName; }
	}

	public static MetroIcon Create(MetroSpriteData spriteData)
	{
		return Create(spriteData, 1f);
	}

	public static MetroIcon Create(MetroSpriteData spriteData, float scale)
	{
		return Create(MetroSprite.Create(spriteData).gameObject).SetScale(scale);
	}

	public static MetroIcon Create(string template, string spriteName, float scale)
	{
		GameObject go = new GameObject(spriteName);
		tk2dSprite sprite = go.AddComponent<tk2dSprite>();
		sprite.materialName = template;
		sprite.spriteName = spriteName;
		MetroIcon icon = Create(go);
		icon._spriteName = spriteName;
		return icon.SetScale(scale);
	}

	public static MetroIcon Create(GameObject content)
	{
		MetroIcon icon = New<MetroIcon>(null);
		icon._content = content;
		content.transform.parent = icon.transform;
		content.transform.localPosition = Vector3.zero;
		MetroSprite sprite = content.GetComponent<MetroSprite>();
		if (sprite != null)
		{
			icon._spriteData = sprite.SpriteData;
		}
		return icon;
	}

	public override void Refresh()
	{
		if (_content != null)
		{
			_content.transform.localScale = Vector3.one * _scale;
		}
		base.Refresh();
	}
}
