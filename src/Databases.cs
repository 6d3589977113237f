/*
 * Holds one static instance of each config table, and Load fills all of them from text assets by
 * reflection.
 */
using System.Reflection;
using UnityEngine;

/// <summary>
/// The game's config tables, one IDatabase each, filled at boot from Resources/Configs/<name>.json.
/// </summary>
public static class Databases
{
	public static LootDB LootDB = new LootDB();
	public static RewardDB RewardDB = new RewardDB();
	public static ShopDB ShopDB = new ShopDB();
	public static ProductsDB ProductsDB = new ProductsDB();

	public static BoosterCardDB BoosterCardDB = new BoosterCardDB();
	public static BlockDistributionDB BlockDistributionDB = new BlockDistributionDB();
	public static ChestDB ChestDB = new ChestDB();
	public static RecipeDB RecipeDB = new RecipeDB();
	public static CollectionDB CollectionDB = new CollectionDB();

	public static BlockDB BlockDB = new BlockDB();
	public static SetPieceDB SetPieceDB = new SetPieceDB();
	public static KeyValueDB KeyValueDB = new KeyValueDB();
	public static PickDB PickDB = new PickDB();
	public static MineDB MineDB = new MineDB();
	public static MissionDB MissionDB = new MissionDB();
	public static ModeDB ModeDB = new ModeDB();
	public static CharacterDB CharacterDB = new CharacterDB();

	public static void Load()
	{
		// Only public static fields are scanned, so adding a table needs just a field here. A
		// field whose value is not an IDatabase is skipped. The order GetFields returns is not
		// guaranteed, so one table's parsing should not rely on another table already being
		// loaded.
		foreach (FieldInfo field in typeof(Databases).GetFields(BindingFlags.Public | BindingFlags.Static))
		{
			IDatabase db = field.GetValue(null) as IDatabase;
			if (db != null)
			{
				// The path is Configs/ plus the table's name; for example, CharacterDB loads
				// Configs/Characters.
				TextAsset asset = Resources.Load("Configs/" + db.GetConfigName()) as TextAsset;
				// ParseConfig clears the table first, so calling Load again replaces the rows
				// rather than adding to them.
				db.ParseConfig(asset.text);
			}
		}
	}
}
