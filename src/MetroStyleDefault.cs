/// <summary>
/// The standard way of applying a style's values; styles of the screens derive from it.
/// </summary>
public class MetroStyleDefault : MetroStyle
{
	private static readonly MetroSlice9Texture ButtonTexture = new MetroSlice9Texture("Slice9Button", 32, 0.04f);

	public override void Apply(MetroWidget widget)
	{
		if (Padding.x >= 0f)
		{
			widget.SetPadding(Padding.x, Padding.y);
		}
		MetroSlice9Texture background = Background ?? (ButtonBackground && widget is MetroButton ? ButtonTexture : null);
		if (background != null)
		{
			widget.AddBackground(new MetroBackgroundSlice9(background));
		}
	}
}
