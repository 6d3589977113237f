using System;

/// <summary>
/// A tappable widget; Click raises OnButtonClicked, handlers running in the order they were added.
/// A button set up by AddComponent (the subclasses do that) starts with the default style.
/// </summary>
public class MetroButton : MetroWidget
{
	private MetroLabel _label;

	public event Action OnButtonClicked;

	public MetroLabel Label
	{
		get { return _label; }
	}

	public static MetroButton Create()
	{
		return Create(MetroStyle.Default, null);
	}

	public static MetroButton Create(string text)
	{
		return Create(MetroStyle.Default, text);
	}

	public static MetroButton Create(MetroStyle style)
	{
		return Create(style, null);
	}

	public static MetroButton Create(MetroStyle style, string text)
	{
		MetroButton button = New<MetroButton>(style);
		if (text != null)
		{
			button._label = MetroLabel.Create(style, text);
			button.Add(button._label);
		}
		return button;
	}

	protected virtual void Awake()
	{
		SetStyle(MetroStyle.Default);
	}

	public void Click()
	{
		if (OnButtonClicked != null)
		{
			OnButtonClicked();
		}
	}

	public void ClearClickInvocationList()
	{
		OnButtonClicked = null;
	}
}
