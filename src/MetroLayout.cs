/// <summary>
/// Splits its area along its direction, each child getting a share proportional to its mass.
/// </summary>
public class MetroLayout : MetroWidget
{
	protected Direction _direction;

	public static MetroLayout Create(Direction direction)
	{
		return Create(null, direction);
	}

	public static MetroLayout Create(MetroStyle style, Direction direction)
	{
		MetroLayout layout = New<MetroLayout>(style);
		layout._direction = direction;
		return layout;
	}

	protected override void LayoutChilds(UnityEngine.Vector2 area)
	{
		LayoutAlong(_direction, area, 0f);
	}
}
