using UnityEngine;

/// <summary>
/// A scroll list: each child gets one slot, the visible length divided by the number of slots shown
/// at once, so the content runs past the end when there are more children. The children hang under
/// a pivot, which Focus moves to bring a child to the middle of the view.
/// </summary>
public class MetroSlider : MetroWidget
{
	protected Transform _pivot;
	protected Direction _slideDirection;
	protected float _onScreenCount;
	private float _scroll;
	/// <summary>
	/// The scroll bar's thickness, as a part of the slider's.
	/// </summary>
	public float ScrollerSize;

	public static MetroSlider Create(Direction slideDirection, float onScreenCount)
	{
		MetroSlider slider = New<MetroSlider>(null);
		slider._pivot = new GameObject("Pivot").transform;
		slider._pivot.parent = slider.transform;
		slider._slideDirection = slideDirection;
		slider._onScreenCount = onScreenCount;
		return slider;
	}

	private void Start()
	{
		OnStart();
	}

	protected virtual void OnStart()
	{
	}

	/// <summary>
	/// Scrolls so the child is in the middle of the view (as far as the ends allow).
	/// </summary>
	public void Focus(MetroWidget child)
	{
		_scroll = Mathf.Clamp(_childs.IndexOf(child) - (_onScreenCount - 1f) / 2f, 0f, Mathf.Max(0f, _childs.Count - _onScreenCount));
		Reflow();
		OnFocus();
	}

	public virtual void OnFocus()
	{
	}

	protected override void LayoutChilds(Vector2 area)
	{
		float length = _slideDirection == Direction.vertical ? area.y : area.x;
		float slot = _onScreenCount > 0f ? length / _onScreenCount : 0f;
		LayoutAlong(_slideDirection, area, slot);
		_pivot.localPosition = _slideDirection == Direction.vertical ? new Vector3(0f, _scroll * slot, 0f) : new Vector3(-_scroll * slot, 0f, 0f);
		foreach (MetroWidget child in _childs)
		{
			Vector3 position = child.transform.localPosition;
			child.transform.parent = _pivot;
			child.transform.localPosition = position;
		}
	}
}
