/// <summary>
/// A scroll list: each child gets one slot, the visible length divided by the number of slots shown
/// at once, so the content runs past the end when there are more children.
/// </summary>
public class MetroSlider : MetroWidget
{
	protected Direction _slideDirection;
	protected float _onScreenCount;

	public static MetroSlider Create(Direction slideDirection, float onScreenCount)
	{
		MetroSlider slider = New<MetroSlider>(null);
		slider._slideDirection = slideDirection;
		slider._onScreenCount = onScreenCount;
		return slider;
	}

	protected override void LayoutChilds(UnityEngine.Vector2 area)
	{
		float length = _slideDirection == Direction.vertical ? area.y : area.x;
		LayoutAlong(_slideDirection, area, _onScreenCount > 0f ? length / _onScreenCount : 0f);
	}
}
