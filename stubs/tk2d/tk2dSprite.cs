// Stand-in for 2D Toolkit (tk2d): a sprite that draws nothing and keeps which image it would draw.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	/// <summary>
	/// The atlas material (or sprite collection) the image comes from.
	/// </summary>
	public string materialName { get; set; }
	/// <summary>
	/// The sprite's name in its collection, for sprites picked by name.
	/// </summary>
	public string spriteName { get; set; }
	public Rect uv { get; set; }
	public Color color { get; set; } = Color.white;
	public Vector3 scale { get; set; } = Vector3.one;
}
