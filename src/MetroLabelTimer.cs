using System;

/// <summary>
/// A label whose text is read again from its function every frame (countdowns).
/// </summary>
public class MetroLabelTimer : MetroLabel
{
	private Func<string> _getText;

	public static MetroLabelTimer Create(Func<string> getText)
	{
		return Create(null, getText);
	}

	public static MetroLabelTimer Create(MetroStyle style, Func<string> getText)
	{
		MetroLabelTimer label = New<MetroLabelTimer>(style);
		label._getText = getText;
		label.SetText(getText());
		return label;
	}

	private void Update()
	{
		string text = _getText();
		if (text != Text)
		{
			SetText(text);
		}
	}
}
