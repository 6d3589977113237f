/*
 * Loads a JSON sprite atlas once when the singleton wakes and turns each frame into two
 * rectangles: a quad rectangle relative to the block centre and a UV rectangle in the atlas
 * texture. Frames are grouped by block type and refinement, and several frames for the same pair
 * become variants. CreateBlockQuad picks one variant at random and builds a quad with either the
 * normal or the fog material. OnAwake must run before CreateBlockQuad or HasValidTexture, because
 * the lookup table stays null until ParseAtlas fills it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BlocksAtlasManager : AutoSingleton<BlocksAtlasManager> {
	/// <summary>
	/// Each type and refinement pair maps to every frame parsed for it, so the list length is the
	/// number of visual variants.
	/// </summary>
	private Dictionary<BlockDescriptor, List<BlockMeshInfo>> _textureAtlas;
	private Material _material;
	private Material _fogMaterial;

	private void ParseAtlas(string json) {
		_textureAtlas = new Dictionary<BlockDescriptor, List<BlockMeshInfo>>();
		Hashtable hash = json.hashtableFromJson();
		Hashtable meta = hash["meta"] as Hashtable;
		// The atlas pixel size is used below to normalise frame pixel coordinates into the 0 to 1
		// UV range.
		float atlasWidth = JsonUtil.ToFloat((meta["size"] as Hashtable)["w"], 1024.0f);
		float atlasHeight = JsonUtil.ToFloat((meta["size"] as Hashtable)["h"], 1024.0f);
		Hashtable frames = hash["frames"] as Hashtable;
		foreach (string frame in frames.Keys) {
			// A frame key must contain at least one '/', with the type name before it and the
			// refinement name after it; split[1] throws for a key without one.
			string[] split = frame.Split('/');
			BlockType bt = EnumUtil.Parse<BlockType>(split[0], BlockType.invalid);
			BlockRefinement br = EnumUtil.Parse<BlockRefinement>(split[1], BlockRefinement.invalid);
			Hashtable frameData = frames[frame] as Hashtable;
			Hashtable spriteSource = frameData["spriteSourceSize"] as Hashtable;
			Rect spriteSourceSize = new Rect(
				JsonUtil.ToFloat(spriteSource["x"], 0),
				JsonUtil.ToFloat(spriteSource["y"], 0),
				JsonUtil.ToFloat(spriteSource["w"], 1024.0f),
				JsonUtil.ToFloat(spriteSource["h"], 1024.0f));

			Hashtable source = frameData["sourceSize"] as Hashtable;
			Rect sourceSize = new Rect(
				0,
				0,
				JsonUtil.ToFloat(source["w"], 1024.0f),
				JsonUtil.ToFloat(source["h"], 1024.0f));

			// Places the trimmed sprite inside a unit quad centred on the origin, with y flipped
			// from image-down to Unity-up. For example, with a 100x100 source and spriteSource
			// x=10, y=20, w=50, h=60, the result is x=-0.4, y=-0.5+(100-60-20)/100=-0.3, w=0.5,
			// h=0.6.
			Rect vertices = new Rect(
				-0.5f + (spriteSourceSize.x / sourceSize.width),
				-0.5f + ((sourceSize.height - spriteSourceSize.height - spriteSourceSize.y) / sourceSize.height),
				spriteSourceSize.width / sourceSize.width,
				spriteSourceSize.height / sourceSize.height);

			Hashtable frameRect = frameData["frame"] as Hashtable;
			// V is also flipped because atlas pixel rows count from the top. For example, a
			// 1024-high atlas with frame y=0 and h=256 gives v=(1024-0-256)/1024=0.75 and a height
			// of 0.25.
			Rect frameUV = new Rect(
				JsonUtil.ToFloat(frameRect["x"], 0) / atlasWidth,
				(atlasHeight - JsonUtil.ToFloat(frameRect["y"], 0) - JsonUtil.ToFloat(frameRect["h"], 1024.0f)) / atlasHeight,
				JsonUtil.ToFloat(frameRect["w"], 1024.0f) / atlasWidth,
				JsonUtil.ToFloat(frameRect["h"], 1024.0f) / atlasHeight);

			BlockDescriptor descriptor = new BlockDescriptor(bt, br);
			BlockMeshInfo meshInfo = new BlockMeshInfo(vertices, frameUV);

			// A repeated descriptor adds another variant instead of replacing the earlier one.
			if (!_textureAtlas.ContainsKey(descriptor)) {
				_textureAtlas[descriptor] = new List<BlockMeshInfo>();
			}
			_textureAtlas[descriptor].Add(meshInfo);
		}
	}

	private string GetAtlasName() {
		return "BlocksAtlas.json";
	}

	private string GetMaterialName() {
		return "BlocksMat";
	}

	private string GetFogMaterialName() {
		return "BlocksFogMat";
	}

	/// <summary>
	/// The manager survives scene loads, so the atlas is parsed only once. The atlas must exist as
	/// a TextAsset, or data.text throws.
	/// </summary>
	protected override void OnAwake() {
		DontDestroyOnLoad(gameObject);
		TextAsset data = Resources.Load(GetAtlasName()) as TextAsset;
		ParseAtlas(data.text);
		base.OnAwake();
	}

	/// <summary>
	/// Both materials are loaded on the first call and then cached. The exposed flag selects the
	/// normal material, and false selects the fog one.
	/// </summary>
	private Material GetMaterial(bool exposed) {
		if (_material == null) {
			_material = Resources.Load(GetMaterialName()) as Material;
		}
		if (_fogMaterial == null) {
			_fogMaterial = Resources.Load(GetFogMaterialName()) as Material;
		}
		return exposed ? _material : _fogMaterial;
	}

	public Quad CreateBlockQuad(BlockType bt, BlockRefinement br, bool exposed) {
		BlockDescriptor descriptor = new BlockDescriptor(bt, br);
		if (_textureAtlas.ContainsKey(descriptor)) {
			Material material = GetMaterial(exposed);
			List<BlockMeshInfo> texList = _textureAtlas[descriptor];
			// Random.Range with int arguments excludes the upper bound, so the index always stays
			// inside the list.
			BlockMeshInfo meshInfo = texList[Random.Range(0, texList.Count)];
			return Quad.Create(material, meshInfo.Vertices, meshInfo.FrameUV, new Color());
		}
		// Returns null for a pair with no parsed frame; HasValidTexture tests the same condition
		// beforehand.
		return null;
	}

	public bool HasValidTexture(BlockType bt, BlockRefinement br) {
		BlockDescriptor descriptor = new BlockDescriptor(bt, br);
		return _textureAtlas.ContainsKey(descriptor);
	}

	/// <summary>
	/// Used as the dictionary key. Default struct equality compares both fields, so two descriptors
	/// built from the same pair find the same entry.
	/// </summary>
	private struct BlockDescriptor {
		public BlockType BlockType;
		public BlockRefinement BlockRefinement;

		public BlockDescriptor(BlockType bt, BlockRefinement br) {
			BlockType = bt;
			BlockRefinement = br;
		}
	}

	/// <summary>
	/// Pairs where a frame sits on the quad with where it sits in the atlas texture.
	/// </summary>
	public struct BlockMeshInfo {
		// UV region of a block in a texture.
		public Rect FrameUV;
		// Mesh vertices with defined texture coordinates matching to UV region of the frame (portion of the atlas) that contains
		public Rect Vertices;

		public BlockMeshInfo(Rect vertices, Rect frameUV) {
			Vertices = vertices;
			FrameUV = frameUV;
		}
	}

}
