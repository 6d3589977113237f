using UnityEngine;

/// <summary>
/// Base of every piece of the UI: a component on its own GameObject. Unity's enable and disable
/// messages are public virtual here so pages and buttons can override them.
/// </summary>
public class MetroElement : MonoBehaviour
{
	public virtual void OnEnable()
	{
	}

	public virtual void OnDisable()
	{
	}
}
