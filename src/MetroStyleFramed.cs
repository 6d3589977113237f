/// <summary>
/// The default style with a frame of padding around the content.
/// </summary>
public class MetroStyleFramed : MetroStyleDefault
{
	public MetroStyleFramed(float padding) : this(padding, padding)
	{
	}

	public MetroStyleFramed(float paddingX, float paddingY)
	{
		Padding = new UnityEngine.Vector2(paddingX, paddingY);
	}
}
