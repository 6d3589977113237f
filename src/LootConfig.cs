/// <summary>
/// Definition of a single loot item; its string fields are null in a default instance.
/// </summary>
public struct LootConfig
{
    public string ItemID;
    public float Value;
    public string Texture;
    public string CollectionID;
    public LootType LootType;
    public string Title;
}
