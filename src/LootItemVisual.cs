using UnityEngine;

/// <summary>
/// The picture of a loot item: a sprite of its texture at a scale, keeping the item it draws.
/// </summary>
public class LootItemVisual : MonoBehaviour
{
	public LootItem LootItem { get; private set; }

	public static LootItemVisual Create(LootItem lootItem, float scale)
	{
		GameObject go = new GameObject(typeof(LootItemVisual).Name);
		tk2dSprite sprite = go.AddComponent<tk2dSprite>();
		sprite.materialName = "LootSpriteTemplate";
		sprite.spriteName = lootItem.Texture;
		sprite.scale = Vector3.one * scale;
		LootItemVisual visual = go.AddComponent<LootItemVisual>();
		visual.LootItem = lootItem;
		return visual;
	}
}
