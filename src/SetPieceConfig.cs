using System.Collections.Generic;

/// <summary>
/// A hand-made pattern of blocks: drawn with one character a cell, each row centred in the mine,
/// its Legend naming the type of each character (other characters leave the cell alone). It may
/// start below MinDepth and above MaxDepth (negative: no limit), picked by its weight.
/// </summary>
public class SetPieceConfig {
	public string ID;
	public int MinDepth;
	public int MaxDepth;
	public float Weigth;
	public List<string> Rows = new List<string>();
	public Dictionary<char, BlockType> Legend = new Dictionary<char, BlockType>();

	public int GetDepth() {
		return Rows.Count;
	}

	public BlockType GetBlockType(int width, int row, int col) {
		string line = Rows[row];
		int c = col - (width - line.Length) / 2;
		BlockType type;
		return c >= 0 && c < line.Length && Legend.TryGetValue(line[c], out type) ? type : BlockType.empty;
	}
}
