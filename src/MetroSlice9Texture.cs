using UnityEngine;

/// <summary>
/// A texture cut in nine by a border (in pixels) and drawn at a scale; Material is null when the
/// texture's material cannot be loaded.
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
