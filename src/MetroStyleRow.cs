/// <summary>
/// A list row: even and odd rows get alternating backgrounds.
/// </summary>
public class MetroStyleRow : MetroStyleDefault
{
	private static readonly MetroSlice9Texture EvenRow = new MetroSlice9Texture("Slice9RowLight", 32, 0.04f);
	private static readonly MetroSlice9Texture OddRow = new MetroSlice9Texture("Slice9RowDark", 32, 0.04f);

	public MetroStyleRow(int rowIndex)
	{
		Background = rowIndex % 2 == 0 ? EvenRow : OddRow;
	}
}
