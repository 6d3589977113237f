/// <summary>
/// Holds a few pieces (an icon and its label) side by side along its direction.
/// </summary>
public class MetroGlue : MetroLayout
{
	public static new MetroGlue Create(Direction direction)
	{
		MetroGlue glue = New<MetroGlue>(null);
		glue._direction = direction;
		return glue;
	}
}
