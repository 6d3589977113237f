using UnityEngine;

/// <summary>
/// A line (or lines) of text, drawn by a tk2dTextMesh on the label's GameObject. The text given to
/// Create is localised: a key gives its text, anything else is shown as it is.
/// </summary>
public class MetroLabel : MetroWidget
{
	protected tk2dTextMesh _textMesh;

	public string Text
	{
		get { return _textMesh.text; }
	}

	public static MetroLabel Create(string text)
	{
		return Create(null, text);
	}

	public static MetroLabel Create(MetroStyle style, string text)
	{
		MetroLabel label = New<MetroLabel>(style);
		label.SetText(text.Localize());
		return label;
	}

	protected void Awake()
	{
		_textMesh = gameObject.AddComponent<tk2dTextMesh>();
	}

	protected void SetText(string text)
	{
		_textMesh.text = text;
		Refresh();
	}

	public MetroWidget SetFont(string font)
	{
		_textMesh.font = font;
		_textMesh.Commit();
		return this;
	}

	public override void Refresh()
	{
		_textMesh.color = _style != null ? _style.TextColor : Color.white;
		_textMesh.scale = Vector3.one * _scale;
		_textMesh.Commit();
		base.Refresh();
	}
}
