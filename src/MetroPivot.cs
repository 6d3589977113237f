using UnityEngine;

/// <summary>
/// Shifts what it holds by a fixed offset from where the layout puts it.
/// </summary>
public class MetroPivot : MetroWidget
{
	public static MetroPivot Create(Vector3 offset)
	{
		MetroPivot pivot = New<MetroPivot>(null);
		pivot.SetOffset(offset);
		return pivot;
	}
}
