/*
 * Places children in equal cells, child i in column i % columns and row i / columns.
 */
using UnityEngine;

/// <summary>
/// Equal cells, filled row by row from the top left.
/// </summary>
public class MetroGrid : MetroWidget
{
	private int _columns;
	private int _rows;

	public static MetroGrid Create(int columns, int rows)
	{
		MetroGrid grid = New<MetroGrid>(null);
		grid._columns = Mathf.Max(1, columns);
		grid._rows = Mathf.Max(1, rows);
		return grid;
	}

	protected override void LayoutChilds(Vector2 area)
	{
		Vector2 cell = new Vector2(area.x / _columns, area.y / _rows);
		for (int i = 0; i < _childs.Count; i++)
		{
			// With 2 columns, 2 rows and a 200 by 100 area, cells are 100 by 50; child 3 sits at
			// (50, -25), measured from the area's centre.
			Vector2 centre = new Vector2(-area.x / 2f + (i % _columns + 0.5f) * cell.x, area.y / 2f - (i / _columns + 0.5f) * cell.y);
			Place(_childs[i], centre, cell, cell);
		}
	}
}
