/// <summary>
/// A deck ordering button and its text: the selected ordering is framed.
/// </summary>
public class MetroStyleOrderingButton : MetroStyleDefault
{
	public MetroStyleOrderingButton(bool selected)
	{
		Background = selected ? MetroSkin.Slice9PickSelection : null;
	}
}
