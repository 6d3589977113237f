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
}
