/*
 * Create puts two components on one new GameObject: a tk2dSprite set from the frame data, and a
 * MetroSprite that keeps that data. GetColor and SetColor reach the tk2dSprite through
 * GetComponent.
 */
using UnityEngine;

/// <summary>
/// One atlas frame drawn by a tk2dSprite, on its own GameObject.
/// </summary>
public class MetroSprite : MonoBehaviour
{
	private MetroSpriteData _spriteData;

	public MetroSpriteData SpriteData
	{
		get { return _spriteData; }
	}

	public static MetroSprite Create(MetroSpriteData spriteData)
	{
		GameObject go = new GameObject(typeof(MetroSprite).Name);
		tk2dSprite sprite = go.AddComponent<tk2dSprite>();
		sprite.materialName = spriteData.MaterialName;
		sprite.uv = spriteData.UV;
		// No extra scale factor applies here, unlike MetroSpriteAnimated; the frame's own factors
		// set the size.
		sprite.scale = new Vector3(spriteData.ScaleX, spriteData.ScaleY, 1f);
		MetroSprite metroSprite = go.AddComponent<MetroSprite>();
		metroSprite._spriteData = spriteData;
		return metroSprite;
	}

	public Color GetColor()
	{
		return GetComponent<tk2dSprite>().color;
	}

	public void SetColor(Color color)
	{
		GetComponent<tk2dSprite>().color = color;
	}
}
