using System;
using System.Collections.Generic;

/// <summary>
/// The mine's grid: Width columns (MINE_WIDTH) by as many rows as have been set or read. A cell
/// never set holds air; outside the walls or above the top there is only barrier.
/// </summary>
public class MineManager : Singleton<MineManager> {
	private readonly List<Block[]> _rows = new List<Block[]>();

	public int Width { get; private set; }

	public int Depth {
		get { return _rows.Count; }
	}

	protected override void OnAwake() {
		Width = Databases.KeyValueDB.Get("MINE_WIDTH", 8);
	}

	/// <summary>
	/// Empties the mine for a new run.
	/// </summary>
	public void Clear() {
		_rows.Clear();
	}

	public Block GetBlock(int x, int depth) {
		if (x < 0 || x >= Width || depth < 0) {
			return new Block(x, depth, BlockType.barrier);
		}
		Block[] row = Row(depth);
		return row[x] ?? (row[x] = new Block(x, depth, BlockType.air));
	}

	public void SetBlock(int x, int depth, Block block) {
		if (x >= 0 && x < Width && depth >= 0) {
			Row(depth)[x] = block;
		}
	}

	private Block[] Row(int depth) {
		while (_rows.Count <= depth) {
			_rows.Add(new Block[Width]);
		}
		return _rows[depth];
	}

	/// <summary>
	/// Calls f on each of the block's 4 neighbours that lie inside the mine.
	/// </summary>
	public void ForeachNeighbor(Block b, Action<Block> f) {
		if (b.x > 0) f(GetBlock(b.x - 1, b.depth));
		if (b.x < Width - 1) f(GetBlock(b.x + 1, b.depth));
		if (b.depth > 0) f(GetBlock(b.x, b.depth - 1));
		if (b.depth < Depth - 1) f(GetBlock(b.x, b.depth + 1));
	}
}
