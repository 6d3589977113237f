using UnityEngine;

/// <summary>
/// A block on screen at (x, -depth): the atlas quad of the type it shows, with the fog material
/// until a neighbour is open (then it stays exposed), a crack stage 0..3 growing as its hit points
/// fall, and a flickering light on light blocks. It follows its block every frame.
/// </summary>
public class BlockView : MineObjectRenderer {
	public Block Block { get; private set; }
	public Quad Quad { get; private set; }
	public bool Exposed { get; private set; }
	public int Crack { get; private set; }
	private BlockType _shown = BlockType.invalid;
	private LightRenderer _light;

	public static BlockView Create(Block block, Transform parent) {
		GameObject go = new GameObject("Block");
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(block.x, -block.depth, 0f);
		BlockView view = go.AddComponent<BlockView>();
		view.Block = block;
		block.View = view;
		view.Refresh();
		return view;
	}

	public void RemoveCrack() {
		Crack = 0;
	}

	private void LateUpdate() {
		Refresh();
	}

	private void Refresh() {
		bool exposed = Exposed || Block.IsEmpty();
		if (!exposed) {
			MineManager.Instance.ForeachNeighbor(Block, n => exposed |= n.IsEmpty());
		}
		BlockType shown = Block.CurrentType;
		if (shown != _shown || exposed != Exposed) {
			if (Quad != null) {
				Destroy(Quad.gameObject);
			}
			Quad = AutoSingleton<BlocksAtlasManager>.Instance.CreateBlockQuad(shown, BlockRefinement.block, exposed);
			if (Quad != null) {
				Quad.transform.parent = transform;
				Quad.transform.localPosition = Vector3.zero;
			}
			if ((shown == BlockType.light) != (_light != null)) {
				if (_light != null) {
					Destroy(_light.gameObject);
				}
				_light = _light != null ? null : LightRenderer.Create(transform, 0f, 0f);
			}
			_shown = shown;
			Exposed = exposed;
		}
		Crack = Block.IsEmpty() || Block.MaxHp <= 0 ? 0 : Mathf.Max(Crack, 3 * (Block.MaxHp - Block.hp) / Block.MaxHp);
	}
}
