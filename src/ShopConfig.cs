/// <summary>
/// A shop: its ShopType (a ShopType member's name), its title key and how many products show at once.
/// </summary>
public struct ShopConfig
{
	public string ShopType;
	public string Title;
	public int NumVisibleItems;
}
