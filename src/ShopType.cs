/// <summary>
/// The shops of the shop table; configs hold the member's name as text.
/// </summary>
public enum ShopType
{
	lives,
	cards,
	keys
}
