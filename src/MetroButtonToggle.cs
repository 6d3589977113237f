using System;

/// <summary>
/// An on/off button. Its face is built by the callback: at Create with isSetup true, then after
/// each click, which flips the state through the toggle's own handler (added first, so handlers
/// added later see the new state).
/// </summary>
public class MetroButtonToggle : MetroButton
{
	private bool _on;
	private Func<bool, bool, MetroWidget> _buildFace;
	private MetroWidget _face;

	public static MetroButtonToggle Create(bool on, Func<bool, bool, MetroWidget> buildFace)
	{
		return Create(MetroStyle.Default, on, buildFace);
	}

	public static MetroButtonToggle Create(MetroStyle style, bool on, Func<bool, bool, MetroWidget> buildFace)
	{
		MetroButtonToggle toggle = New<MetroButtonToggle>(style);
		toggle._on = on;
		toggle._buildFace = buildFace;
		toggle.BuildFace(true);
		toggle.OnButtonClicked += toggle.Toggle;
		return toggle;
	}

	private void Toggle()
	{
		_on = !_on;
		BuildFace(false);
	}

	private void BuildFace(bool isSetup)
	{
		MetroWidget face = _buildFace(isSetup, _on);
		if (_face == null)
		{
			Add(face);
		}
		else
		{
			_face.Replace(face).Destroy();
		}
		_face = face;
	}
}
