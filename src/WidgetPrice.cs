/// <summary>
/// A price: the picture of what it costs in and the amount, the text at its own scale.
/// </summary>
public class WidgetPrice : WidgetInventory
{
	public static WidgetPrice Create(Price price, float scale)
	{
		return Create(price, scale, 1f);
	}

	public static WidgetPrice Create(Price price, float scale, float textScale, Direction direction = Direction.horizontal)
	{
		WidgetPrice widget = New<WidgetPrice>(null);
		widget.Setup(price, scale, textScale, direction);
		return widget;
	}
}
