using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A block that keeps its shuffle type as its own type while it looks and acts as each of the
/// given types in turn, one a second from a random start.
/// </summary>
public class BlockShuffling : Block {
	private const float ShuffleSeconds = 1f;
	private readonly List<BlockType> _types;
	private readonly int _start;

	public BlockShuffling(List<BlockType> types, int x, int depth, BlockType type) : base(x, depth, type) {
		_types = types;
		_start = Random.Range(0, types.Count);
	}

	public override BlockType CurrentType {
		get { return IsEmpty() ? type : _types[(_start + (int)(Time.time / ShuffleSeconds)) % _types.Count]; }
	}
}
