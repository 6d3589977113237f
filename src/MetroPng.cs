using UnityEngine;

/// <summary>
/// A loose picture (a texture of its own, not an atlas frame), drawn by a tk2dSprite.
/// </summary>
public class MetroPng : MetroWidget
{
	private tk2dSprite _sprite;
	private MetroStretch _stretch;

	public static MetroPng Create(string textureName)
	{
		MetroPng png = New<MetroPng>(null);
		png._sprite = png.gameObject.AddComponent<tk2dSprite>();
		png._sprite.materialName = textureName;
		return png;
	}

	public MetroWidget SetStretched(MetroStretch stretch)
	{
		_stretch = stretch;
		return this;
	}

	public MetroWidget SetColor(Color color)
	{
		_sprite.color = color;
		return this;
	}

	/// <summary>
	/// A stretched picture is drawn at the size the layout gives it.
	/// </summary>
	public override void Reflow()
	{
		base.Reflow();
		float side = _stretch == MetroStretch.width ? Size.x : (_stretch == MetroStretch.height ? Size.y : Mathf.Min(Size.x, Size.y));
		if (_stretch != MetroStretch.none)
		{
			_sprite.scale = _stretch == MetroStretch.full ? new Vector3(Size.x, Size.y, 1f) : new Vector3(side, side, 1f);
		}
	}
}
