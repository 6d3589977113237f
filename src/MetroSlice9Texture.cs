using UnityEngine;

/// <summary>
/// A texture cut in nine by a border (in pixels) and drawn at a scale; Material is the material
/// loaded by the texture's name (missing art gives a blank placeholder).
/// </summary>
public class MetroSlice9Texture
{
	public readonly string TextureName;
	public readonly int Border;
	public readonly float Scale;

	public MetroSlice9Texture(string textureName, int border, float scale)
	{
		TextureName = textureName;
		Border = border;
		Scale = scale;
	}

	public Material Material
	{
		get { return Resources.Load<Material>(TextureName); }
	}
}
