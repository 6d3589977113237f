using System.Collections;

/// <summary>
/// The block types, from Configs/Blocks.json keyed by BlockType name. A type without a row gets
/// the default config (1 hp, breakable, no loot), so every BlockType has one.
/// </summary>
public class BlockDB : ConfigDatabase<BlockConfig> {
	private static readonly BlockConfig Default = new BlockConfig();

	public BlockDB() : base("Blocks") {
	}

	protected override BlockConfig Parse(string id, object row) {
		Hashtable h = (Hashtable)row;
		BlockConfig config = new BlockConfig();
		config.FillerType = EnumUtil.Parse(JsonUtil.ExtractString(h, "FillerType", null, true), FillerType.none);
		config.Hp = JsonUtil.ExtractInt(h, "Hp", 1, true);
		config.Unbreakable = JsonUtil.ExtractBool(h, "Unbreakable", false, true);
		config.UserBreakableOnly = JsonUtil.ExtractBool(h, "UserBreakableOnly", false, true);
		config.Loot = JsonUtil.ExtractString(h, "Loot", null, true);
		config.LootAmount = JsonUtil.ExtractInt(h, "LootAmount", 1, true);
		config.LootCount = config.Loot == null ? 0 : JsonUtil.ExtractInt(h, "LootCount", 1, true);
		config.ExplosionStrength = JsonUtil.ExtractFloat(h, "ExplosionStrength", 0f, true);
		return config;
	}

	public BlockConfig GetConfig(BlockType type) {
		return GetConfig(type.ToString()) ?? Default;
	}

	/// <summary>
	/// Whether the type can be drawn: the atlas has its block frame. The flag is the block's
	/// exposure, which only picks the plain or the fog material over the same frames.
	/// </summary>
	public bool HasValidTexture(BlockType type, bool exposed) {
		return AutoSingleton<BlocksAtlasManager>.Instance.HasValidTexture(type, BlockRefinement.block);
	}
}
