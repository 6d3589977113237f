/// <summary>
/// SetScale returns the receiver's own type, so a label stays a label and an icon an icon.
/// </summary>
public static class MetroWidgetExtensions
{
	public static T SetScale<T>(this T widget, float scale) where T : MetroWidget
	{
		widget._scale = scale;
		widget.Refresh();
		return widget;
	}
}
