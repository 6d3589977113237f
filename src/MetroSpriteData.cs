using UnityEngine;

/// <summary>
/// One atlas frame: the material it lives on, its normalized UV rectangle and two size factors.
/// </summary>
public class MetroSpriteData {
	public readonly string MaterialName;
	public readonly Rect UV;
	public readonly float ScaleX;
	public readonly float ScaleY;

	public MetroSpriteData(string materialName, Rect uv, float scaleX, float scaleY) {
		MaterialName = materialName;
		UV = uv;
		ScaleX = scaleX;
		ScaleY = scaleY;
	}
}
