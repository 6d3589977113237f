/// <summary>
/// A masked window: what it holds is drawn on a clipped GUI layer.
/// </summary>
public class MetroViewport : MetroWidget
{
	private int _layer;

	public static MetroViewport Create(MetroStyle mask, int layer)
	{
		MetroViewport viewport = New<MetroViewport>(mask);
		viewport._layer = layer;
		return viewport;
	}

	public override void Reflow()
	{
		base.Reflow();
		foreach (MetroWidget child in _childs)
		{
			child.SetLayer(_layer);
		}
	}
}
