/// <summary>
/// A background stretched from a slice-9 texture to the widget's size.
/// </summary>
public class MetroBackgroundSlice9 : MetroBackground
{
	public readonly MetroSlice9Texture Texture;

	public MetroBackgroundSlice9(MetroSlice9Texture texture)
	{
		Texture = texture;
	}
}
