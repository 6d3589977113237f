/*
 * Turns a booster card id and level into a concrete BoosterCard object. Create clamps the level,
 * fetches the card's config from Databases.BoosterCardDB and branches on its BoosterCardType to a
 * builder for that family; families that hold several cards branch again on the exact cardId
 * string. Each builder parses config.Data as JSON into a Hashtable. Values that change with level
 * come from JSON arrays read at index level-1 by the helper methods, and values that stay fixed
 * come straight from JsonUtil. An invalid or unhandled type returns BoosterCard.Invalid, but an id
 * no family switch knows returns null, so callers have to handle both results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class BoosterCardFactory
{
    private static Dictionary<string, int> DistributionCardsIndex;
    private static Dictionary<string, int> USEDistributionCardsIndex;
    private static Dictionary<string, int> RiggedCardsIndex;

    #region Convenience - Begin

    /// <summary>
    /// Returns the Hashtable stored at position level-1 of the array. It returns null when the
    /// array is too short or when that element is not a Hashtable, because the as-cast fails
    /// quietly. For example, level 3 with two entries gives index 2, which is out of range, so the
    /// result is null.
    /// </summary>
    private static Hashtable GetHashtableFromJsonArray(ArrayList array, int level)
    {
        // Levels start at 1 and array positions start at 0, so the code subtracts 1. Mathf.Max
        // maps level 0 or any negative level to the first entry rather than to a negative index.
        int index = Mathf.Max(level - 1, 0);
        return array.Count > index ? array[index] as Hashtable : null;
    }

    /// <summary>
    /// Reads the per-level integer stored under key. With "Modifier": [2,4,6], level 2 reads index
    /// 1 and returns 4. Level 5 reads index 4, which is past the three entries, so it returns 0 and
    /// does not fall back to the last entry. An empty or missing array logs a warning and also
    /// returns 0.
    /// </summary>
    private static int GetIntFromJsonArray(Hashtable data, string key, int level)
    {
        ArrayList array = JsonUtil.ExtractArrayList(data, key, new ArrayList(), true);
        if (array.Count == 0) Debug.LogWarning("The booster card array is empty..");
        int index = Mathf.Max(level - 1, 0);
        // The bounds check turns a short array into 0 instead of an exception. A config that lists
        // fewer levels than a card can reach therefore yields 0 at the higher levels.
        return array.Count > index ? JsonUtil.ToInt(array[index]) : 0;
    }

    /// <summary>
    /// Float version of GetIntFromJsonArray, with the same index rule. With "Modifier": [1.1,1.2],
    /// level 2 returns 1.2, while level 3 returns 0 and the empty-array warning is not logged,
    /// because the array does have entries.
    /// </summary>
    private static float GetFloatFromJsonArray(Hashtable data, string key, int level)
    {
        ArrayList array = JsonUtil.ExtractArrayList(data, key, new ArrayList(), true);
        if (array.Count == 0) Debug.LogWarning("The booster card array is empty..");
        int index = Mathf.Max(level - 1, 0);
        return array.Count > index ? JsonUtil.ToFloat(array[index]) : 0;
    }

    #endregion

    #region Factory methods - Begin

    /// <summary>
    /// Single entry point for building a card. The level is clamped first, so every builder below
    /// receives a value from 1 to 5. The config's type then chooses the builder. A few builders
    /// branch again on cardId and return null when they don't recognise it, while an invalid type,
    /// or a type with no case here, ends in BoosterCard.Invalid.
    /// </summary>
    public static BoosterCard Create(string cardId, int level)
    {
        // Clamping keeps the array index used by the helpers within 0..4: level 0 becomes 1, and
        // level 9 becomes 5 and reads the fifth entry.
        if (level < 1) level = 1;
        if (level > 5) level = 5;
        BoosterCardConfig config = Databases.BoosterCardDB.GetConfig(cardId);

        // An invalid type skips the switch and reaches the warning below. An enum value that has
        // no case also falls through the switch and reaches the same warning.
        if (config.BoosterCardType != BoosterCardType.invalid)
        {
            switch (config.BoosterCardType)
            {
            case BoosterCardType.distribution: return CreateDistributionBoosterCard(cardId, level, config);
            case BoosterCardType.loot: return CreateLootBoosterCard(cardId, level, config);
            case BoosterCardType.rigged: return CreateRiggedBlockBoosterCard(cardId, level, config);
            case BoosterCardType.salesman: return CreateSalesmanBoosterCard(cardId, level, config);
            case BoosterCardType.super: return CreateSuperBoosterCard(cardId, level, config);
            case BoosterCardType.grenade_bonus: return CreateGrenadeBoosterCard(cardId, level, config);
            case BoosterCardType.dynamite_strength: return CreateDynamiteBoosterCard(cardId, level, config);
            case BoosterCardType.drill_strength: return CreateDrillBoosterCard(cardId, level, config);
            case BoosterCardType.gas_movements: return CreateGasBoosterCard(cardId, level, config);
            case BoosterCardType.bomb_strength: return CreateBombStrengthBoosterCard(cardId, level, config);
            case BoosterCardType.dark_pact: return CreateDarkBoosterCard(cardId, level, config);
            // Both pick types go to one builder, which chooses by cardId and not by type. A
            // pick_heal config whose id is PICK_DURABILITY therefore builds a durability card, and
            // any other id gives null.
            case BoosterCardType.pick_durability:
            case BoosterCardType.pick_heal: return CreatePickBoosterCard(cardId, level, config);
            // The three crate types share one builder, which reads the same per-level "Modifier"
            // for each and then chooses the card class by cardId.
            case BoosterCardType.crate_ore:
            case BoosterCardType.crate_artifact:
            case BoosterCardType.crate_radar: return CreateCrateBoosterCard(cardId, level, config);
            case BoosterCardType.character: return CreateCharacterBoosterCard(cardId, level, config);
            case BoosterCardType.ore_bombs: return CreateOreBombsBoosterCard(cardId, level, config);
            case BoosterCardType.ore_heal: return CreateOreHealBoosterCard(cardId, level, config);
            case BoosterCardType.banks: return CreateBanksBoosterCard(cardId, level, config);
            case BoosterCardType.arrow_strength: return CreateArrowBoosterCard(cardId, level, config);
            }
        }

        // Reached both for BoosterCardType.invalid and for any type value the switch does not
        // list.
        Debug.LogWarning("Unknown or invalid card type: " + cardId);
        return BoosterCard.Invalid;
    }

    #endregion

    #region Distribution - Begin

    /// <summary>
    /// Every distribution card shares two inputs: a BlockType taken from the "BlockType" string,
    /// and a per-level "Modifier". The cardId then picks a builder. Builders that need extra flat
    /// fields receive the parsed Hashtable as well.
    /// </summary>
    private static BoosterCard CreateDistributionBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        // BlockType.invalid is passed to EnumUtil.Parse as the default value for when "BlockType"
        // does not parse.
        BlockType type = EnumUtil.Parse(JsonUtil.ExtractString(dataHash, "BlockType"), BlockType.invalid);
        // Read before the switch, so it is parsed even for ids that end in the null return below.
        float modifier = GetFloatFromJsonArray(dataHash, "Modifier", level);

        switch (cardId)
        {
        case "DISTRIBUTION_COAL": return CreateCoalDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_GOLD": return CreateGoldDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_IRON": return CreateIronDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_DIAMOND": return CreateDiamondDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_EMERALD": return CreateEmeraldDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_SAPPHIRE": return CreateSapphireDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_SPINEL": return CreateSpinelDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_TOPAZ": return CreateTopazDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_HEAL": return CreateHealDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_GRENADE": return CreateGrenadeDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_GASCRATE": return CreateGasCrateDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_BOMB": return CreateBombDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_CRATE": return CreateCrateDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_DYNAMITE": return CreateDynamiteDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_DRILL": return CreateDrillDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_STRENGTH": return CreateStrengthDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_MAGNET": return CreateMagnetDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_TIME": return CreateTimeDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        // This builder, like the bank builder, reads no extra fields, so it does not take the
        // Hashtable.
        case "DISTRIBUTION_SHUFFLE_EXPLOSION": return CreateShuffleExplosionDistributionBoosterCard(cardId, level, type, modifier);
        case "DISTRIBUTION_SHUFFLE_DYNAMITE": return CreateShuffleDynamiteDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        case "DISTRIBUTION_BANK": return CreateBankDistributionBoosterCard(cardId, level, type, modifier);
        // All eight conversion ids share one builder and the same data fields. They differ only in
        // the cardId and in the BlockType and Modifier taken from their own config.
        case "DISTRIBUTION_CONVERT_EMERALD":
        case "DISTRIBUTION_CONVERT_SAPPHIRE":
        case "DISTRIBUTION_CONVERT_SPINEL":
        case "DISTRIBUTION_CONVERT_TOPAZ":
        case "DISTRIBUTION_CONVERT_COAL":
        case "DISTRIBUTION_CONVERT_GOLD":
        case "DISTRIBUTION_CONVERT_IRON":
        case "DISTRIBUTION_CONVERT_DIAMOND": return CreateConvertDistributionBoosterCard(cardId, level, type, modifier, dataHash);
        }

        // An unknown distribution id returns null and not BoosterCard.Invalid, so Create passes
        // that null on to its caller.
        Debug.LogWarning("Unknown card ID: " + cardId);
        return null;
    }

    /// <summary>
    /// The "Heal" amount is a single flat value that stays the same at every level; only the
    /// modifier passed in changes with level.
    /// </summary>
    private static BoosterCard CreateHealDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        int heal = JsonUtil.ExtractInt(ht, "Heal");
        return new HealDistributionBoosterCard(cardId, level, type, modifier, heal);
    }

    /// <summary>
    /// The grenade count, the "Max" cap and the "Pow" exponent are all flat values. Only the
    /// modifier passed in depends on level.
    /// </summary>
    private static BoosterCard CreateGrenadeDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        int amount = JsonUtil.ExtractInt(ht, "Grenades");
        int maxAmount = JsonUtil.ExtractInt(ht, "Max");
        float exponent = JsonUtil.ExtractFloat(ht, "Pow");
        return new GrenadeDistributionBoosterCard(cardId, level, type, modifier, amount, maxAmount, exponent);
    }

    /// <summary>
    /// Reads one flat "GasAmount" integer alongside the shared type and modifier.
    /// </summary>
    private static BoosterCard CreateGasCrateDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        int gasAmount = JsonUtil.ExtractInt(ht, "GasAmount");
        return new GasCrateDistributionBoosterCard(cardId, level, type, modifier, gasAmount);
    }

    /// <summary>
    /// "Strength" is read as a single flat float, unlike bomb_strength cards, which read it per
    /// level.
    /// </summary>
    private static BoosterCard CreateBombDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        float strength = JsonUtil.ExtractFloat(ht, "Strength");
        return new BombDistributionBoosterCard(cardId, level, type, modifier, strength);
    }

    /// <summary>
    /// Adds nothing beyond the shared BlockType and modifier. The Hashtable argument is accepted
    /// but not read, and the per-ore builders below follow the same pattern.
    /// </summary>
    private static BoosterCard CreateCrateDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        return new DistributionBoosterCard(cardId, level, type, modifier);
    }

    /// <summary>
    /// Identical to the crate builder. The coal card differs only through its cardId and its config
    /// values.
    /// </summary>
    private static BoosterCard CreateCoalDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        return new DistributionBoosterCard(cardId, level, type, modifier);
    }

    private static BoosterCard CreateGoldDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        return new DistributionBoosterCard(cardId, level, type, modifier);
    }

    private static BoosterCard CreateIronDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        return new DistributionBoosterCard(cardId, level, type, modifier);
    }

    private static BoosterCard CreateDiamondDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        return new DistributionBoosterCard(cardId, level, type, modifier);
    }

    private static BoosterCard CreateEmeraldDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        return new DistributionBoosterCard(cardId, level, type, modifier);
    }

    private static BoosterCard CreateSapphireDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        return new DistributionBoosterCard(cardId, level, type, modifier);
    }

    private static BoosterCard CreateSpinelDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        return new DistributionBoosterCard(cardId, level, type, modifier);
    }

    private static BoosterCard CreateTopazDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        return new DistributionBoosterCard(cardId, level, type, modifier);
    }

    /// <summary>
    /// Takes no Hashtable, because the only inputs it uses are the shared ones.
    /// </summary>
    private static BoosterCard CreateShuffleExplosionDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier)
    {
        return new DistributionBoosterCard(cardId, level, type, modifier);
    }

    /// <summary>
    /// The flat "Strength" value is read as an int and passed in the constructor argument this code
    /// names exponent.
    /// </summary>
    private static BoosterCard CreateShuffleDynamiteDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        int exponent = JsonUtil.ExtractInt(ht, "Strength");
        return new ShuffleDynamiteDistributionBoosterCard(cardId, level, type, modifier, exponent);
    }

    /// <summary>
    /// Builds a plain DistributionBoosterCard from the shared inputs only.
    /// </summary>
    private static BoosterCard CreateBankDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier)
    {
        return new DistributionBoosterCard(cardId, level, type, modifier);
    }

    /// <summary>
    /// Reads durability from the flat "Strength" field, together with the "Max" cap and the "Pow"
    /// exponent. This differs from drill_strength cards, which read durability per level from
    /// "Modifier".
    /// </summary>
    private static BoosterCard CreateDrillDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        int durability = JsonUtil.ExtractInt(ht, "Strength");
        int maxAmount = JsonUtil.ExtractInt(ht, "Max");
        float exponent = JsonUtil.ExtractFloat(ht, "Pow");
        return new DrillDistributionBoosterCard(cardId, level, type, modifier, durability, maxAmount, exponent);
    }

    /// <summary>
    /// "BaseModifier" and "Duration" are flat values. Note the constructor order: bonus comes
    /// before duration, which is the reverse of the order they are read in.
    /// </summary>
    private static BoosterCard CreateStrengthDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        float duration = JsonUtil.ExtractFloat(ht, "Duration");
        float bonus = JsonUtil.ExtractFloat(ht, "BaseModifier");
        return new StrengthDistributionBoosterCard(cardId, level, type, modifier, bonus, duration);
    }

    /// <summary>
    /// Same fields and the same argument order as the strength builder above.
    /// </summary>
    private static BoosterCard CreateMagnetDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        float duration = JsonUtil.ExtractFloat(ht, "Duration");
        float bonus = JsonUtil.ExtractFloat(ht, "BaseModifier");
        return new MagnetDistributionBoosterCard(cardId, level, type, modifier, bonus, duration);
    }
    /// <summary>
    /// Adds "SlowdownFactor" to the strength pattern, and passes it as the last constructor
    /// argument after bonus and duration.
    /// </summary>
    private static BoosterCard CreateTimeDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        float duration = JsonUtil.ExtractFloat(ht, "Duration");
        float slow = JsonUtil.ExtractFloat(ht, "SlowdownFactor");
        float bonus = JsonUtil.ExtractFloat(ht, "BaseModifier");
        return new TimeDistributionBoosterCard(cardId, level, type, modifier, bonus, duration, slow);
    }

    /// <summary>
    /// Like the shuffle-dynamite builder, it reads "Strength" as an int and passes it where this
    /// code names exponent.
    /// </summary>
    private static BoosterCard CreateDynamiteDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        int exponent = JsonUtil.ExtractInt(ht, "Strength");
        return new DynamiteDistributionBoosterCard(cardId, level, type, modifier, exponent);
    }

    /// <summary>
    /// Every conversion id goes through here. Duration and BaseModifier are flat, and the per-level
    /// modifier was read by the caller.
    /// </summary>
    private static BoosterCard CreateConvertDistributionBoosterCard(string cardId, int level, BlockType type,
        float modifier, Hashtable ht)
    {
        float duration = JsonUtil.ExtractFloat(ht, "Duration");
        float bonus = JsonUtil.ExtractFloat(ht, "BaseModifier");

        return new ConvertDistributionBoosterCard(cardId, level, type, modifier, bonus, duration);
    }

    #endregion

    #region Loot - Begin

    /// <summary>
    /// Loot cards read their per-level value from "Factor", whereas the other block-based families
    /// read it from "Modifier".
    /// </summary>
    private static BoosterCard CreateLootBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        BlockType type = EnumUtil.Parse(JsonUtil.ExtractString(dataHash, "BlockType"), BlockType.invalid);
        float factor = GetFloatFromJsonArray(dataHash, "Factor", level);
        return new LootBoosterCard(cardId, level, type, factor);
    }

    #endregion

    #region Rigged - Begin

    /// <summary>
    /// Reads a BlockType and a per-level "Modifier". The ore-bombs and ore-heal builders below have
    /// the same shape and differ only in the card class they create.
    /// </summary>
    private static BoosterCard CreateRiggedBlockBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        BlockType type = EnumUtil.Parse(JsonUtil.ExtractString(dataHash, "BlockType"), BlockType.invalid);
        float factor = GetFloatFromJsonArray(dataHash, "Modifier", level);
        return new RiggedBlockBoosterCard(cardId, level, type, factor);
    }

    /// <summary>
    /// Same data shape as rigged cards. Create dispatches here by the ore_bombs type and not by
    /// cardId.
    /// </summary>
    private static BoosterCard CreateOreBombsBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        BlockType type = EnumUtil.Parse(JsonUtil.ExtractString(dataHash, "BlockType"), BlockType.invalid);
        float factor = GetFloatFromJsonArray(dataHash, "Modifier", level);
        return new OreBombsBoosterCard(cardId, level, type, factor);
    }

    /// <summary>
    /// Same data shape as rigged cards, and reached through the ore_heal type.
    /// </summary>
    private static BoosterCard CreateOreHealBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();
        BlockType type = EnumUtil.Parse(JsonUtil.ExtractString(dataHash, "BlockType"), BlockType.invalid);
        float factor = GetFloatFromJsonArray(dataHash, "Modifier", level);
        return new OreHealBoosterCard(cardId, level, type, factor);
    }

    /// <summary>
    /// Has no BlockType. The per-level "Bonus" is read as an integer, so a value of 2.5 in the
    /// array goes through JsonUtil.ToInt.
    /// </summary>
    private static BoosterCard CreateBanksBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();
        int bonus = GetIntFromJsonArray(dataHash, "Bonus", level);
        return new BanksBoosterCard(cardId, level, bonus);
    }

    #endregion

    #region Character - Begin

    /// <summary>
    /// Each character id has its own builder with its own fields. Goblin and Viking read per-level
    /// arrays, while the others read flat values that stay the same at every level. An unknown id
    /// returns null.
    /// </summary>
    private static BoosterCard CreateCharacterBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        switch (cardId)
        {
        case "CHARACTER_DROID": return CreateDroidBoosterCard(cardId, level, dataHash);
        case "CHARACTER_GOBLIN": return CreateGoblinBoosterCard(cardId, level, dataHash);
        case "CHARACTER_VIKING": return CreateVikingBoosterCard(cardId, level, dataHash);
        case "CHARACTER_DEMODAN": return CreateDemoDanBoosterCard(cardId, level, dataHash);
        case "CHARACTER_ANCIENTONE": return CreateAncientOneBoosterCard(cardId, level, dataHash);
        case "CHARACTER_JANE": return CreateJaneBoosterCard(cardId, level, dataHash);
        case "CHARACTER_BROCK": return CreateBrockBoosterCard(cardId, level, dataHash);
        case "CHARACTER_SASSY": return CreateSassyBoosterCard(cardId, level, dataHash);
        }

        Debug.LogWarning("Unknown card ID: " + cardId);
        return null;
    }

    private static BoosterCard CreateDroidBoosterCard(string cardId, int level, Hashtable data)
    {
        // Duration is a flat value, so a droid card's level does not change it.
        float duration = JsonUtil.ExtractFloat(data, "Duration");
        return new DroidBoosterCard(cardId, level, duration);
    }

    private static BoosterCard CreateGoblinBoosterCard(string cardId, int level, Hashtable data)
    {
        // "Bonus" is per level here, unlike the flat integer "Bonus" of the DemoDan card.
        float bonus = GetFloatFromJsonArray(data, "Bonus", level);
        // The ArrayList is copied to a string[] with ArrayList.ToArray(Type), which throws
        // InvalidCastException if any entry is not a string.
        string[] lootItemIDs = (string[]) JsonUtil.ExtractArrayList(data, "LootItemIDs").ToArray(typeof(string));

        return new GoblinBoosterCard(cardId, level, lootItemIDs, bonus);
    }

    private static BoosterCard CreateVikingBoosterCard(string cardId, int level, Hashtable data)
    {
        float modifier = GetFloatFromJsonArray(data, "Modifier", level);
        return new VikingBoosterCard(cardId, level, modifier);
    }

    private static BoosterCard CreateDemoDanBoosterCard(string cardId, int level, Hashtable data)
    {
        // A single flat integer, read without the per-level array helpers.
        int bonus = JsonUtil.ExtractInt(data, "Bonus");
        return new DemoDanBoosterCard(cardId, level, bonus);
    }

    private static BoosterCard CreateAncientOneBoosterCard(string cardId, int level, Hashtable data)
    {
        // The range is a flat float that is the same at every level.
        float range = JsonUtil.ExtractFloat(data, "Range");
        return new AncientOneBoosterCard(cardId, level, range);
    }

    private static BoosterCard CreateJaneBoosterCard(string cardId, int level, Hashtable data)
    {
        // Passes 1 as the third argument to ExtractInt. The int result is then widened to the
        // float the JaneBoosterCard constructor takes.
        float power = JsonUtil.ExtractInt(data, "Power", 1);
        return new JaneBoosterCard(cardId, level, power);
    }

    private static BoosterCard CreateBrockBoosterCard(string cardId, int level, Hashtable data)
    {
        // A flat integer heal bonus that is the same at every level.
        int healBonus = JsonUtil.ExtractInt(data, "HealBonus");
        return new BrockBoosterCard(cardId, level, healBonus);
    }

    private static BoosterCard CreateSassyBoosterCard(string cardId, int level, Hashtable data)
    {
        // Two independent flags are read from the data and passed through in the same order.
        bool canHitFiller = JsonUtil.ExtractBool(data, "CanHitFiller");
        bool canHitCrate = JsonUtil.ExtractBool(data, "CanHitCrate");
        return new SassyBoosterCard(cardId, level, canHitFiller, canHitCrate);
    }

    #endregion

    #region Salesman - Begin

    /// <summary>
    /// The per-level "Bonus" is read once, before the switch, and shared by every salesman id. Ore
    /// salesmen also get loot item ids, and an unknown id returns null.
    /// </summary>
    private static BoosterCard CreateSalesmanBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        float bonus = GetFloatFromJsonArray(dataHash, "Bonus", level);
        switch (cardId)
        {
        case "SALESMAN_ARTIFACT": return CreateArtifactSalesmanBoosterCard(cardId, level, bonus, dataHash);
        // All eight ore ids use one builder. Which ore they cover comes from each config's
        // "LootItemIDs", not from the id.
        case "SALESMAN_COAL":
        case "SALESMAN_GOLD":
        case "SALESMAN_IRON":
        case "SALESMAN_EMERALD":
        case "SALESMAN_SAPPHIRE":
        case "SALESMAN_SPINEL":
        case "SALESMAN_TOPAZ":
        case "SALESMAN_DIAMOND": return CreateOreSalesmanBoosterCard(cardId, level, bonus, dataHash);
        }

        Debug.LogWarning("Unknown card ID: " + cardId);
        return null;
    }

    private static BoosterCard CreateOreSalesmanBoosterCard(string cardId, int level, float bonus, Hashtable ht)
    {
        // Converted with ArrayList.ToArray(typeof(string)), so a non-string entry throws
        // InvalidCastException.
        string[] lootItemIDs = (string[]) JsonUtil.ExtractArrayList(ht, "LootItemIDs").ToArray(typeof(string));
        return new OreSalesmanBoosterCard(cardId, level, lootItemIDs, bonus);
    }

    /// <summary>
    /// Uses only the bonus read by the caller. The Hashtable is accepted but not read.
    /// </summary>
    private static BoosterCard CreateArtifactSalesmanBoosterCard(string cardId, int level, float bonus, Hashtable ht)
    {
        return new ArtifactSalesmanBoosterCard(cardId, level, bonus);
    }

    #endregion

    #region Super - Begin

    /// <summary>
    /// Nothing here depends on level. The card receives only the "IDs" string array, converted the
    /// same way as the loot item id lists.
    /// </summary>
    private static BoosterCard CreateSuperBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable ht = config.Data.hashtableFromJson();

        string[] usedLootItemIds = (string[]) JsonUtil.ExtractArrayList(ht, "IDs").ToArray(typeof(string));
        return new SuperBoosterCard(cardId, level, usedLootItemIds);
    }

    #endregion

    #region Spelunkerbaron Cards - Begin

    /// <summary>
    /// The per-level extra amount comes from the "Modifier" array as an int. "BaseValue", "Max" and
    /// "Pow" are flat values read once.
    /// </summary>
    private static BoosterCard CreateGrenadeBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        int extra = GetIntFromJsonArray(dataHash, "Modifier", level);
        int bonus = JsonUtil.ExtractInt(dataHash, "BaseValue");
        int max = JsonUtil.ExtractInt(dataHash, "Max");
        float exponent = JsonUtil.ExtractFloat(dataHash, "Pow");
        return new GrenadeBonusBoosterCard(cardId, level, extra, bonus, max, exponent);
    }

    /// <summary>
    /// Reads "Strength" per level as a float and "BaseValue" as a flat float.
    /// </summary>
    private static BoosterCard CreateBombStrengthBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        float strength = GetFloatFromJsonArray(dataHash, "Strength", level);
        float bonus = JsonUtil.ExtractFloat(dataHash, "BaseValue");
        return new BombCrateStrengthBoosterCard(cardId, level, strength, bonus);
    }

    /// <summary>
    /// Reads a per-level float "Modifier" and a flat float "BaseValue".
    /// </summary>
    private static BoosterCard CreateGasBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        float modifier = GetFloatFromJsonArray(dataHash, "Modifier", level);
        float bonus = JsonUtil.ExtractFloat(dataHash, "BaseValue");
        return new GasMovementBoosterCard(cardId, level, modifier, bonus);
    }

    /// <summary>
    /// Reads a per-level integer "Modifier" and a flat integer "BaseValue". The arrow builder below
    /// follows the same pattern.
    /// </summary>
    private static BoosterCard CreateDynamiteBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        int strength = GetIntFromJsonArray(dataHash, "Modifier", level);
        int bonus = JsonUtil.ExtractInt(dataHash, "BaseValue");
        return new DynamiteStrengthBoosterCard(cardId, level, strength, bonus);
    }

    /// <summary>
    /// Has the same data shape as the dynamite builder and differs only in the card class it
    /// creates.
    /// </summary>
    private static BoosterCard CreateArrowBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        int strength = GetIntFromJsonArray(dataHash, "Modifier", level);
        int bonus = JsonUtil.ExtractInt(dataHash, "BaseValue");
        return new ArrowStrengthBoosterCard(cardId, level, strength, bonus);
    }

    /// <summary>
    /// Reads durability per level from "Modifier", plus flat "BaseValue", "Max" and "Pow", and
    /// passes them in that order.
    /// </summary>
    private static BoosterCard CreateDrillBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        int durability = GetIntFromJsonArray(dataHash, "Modifier", level);
        int bonus = JsonUtil.ExtractInt(dataHash, "BaseValue");
        int max = JsonUtil.ExtractInt(dataHash, "Max");
        float exponent = JsonUtil.ExtractFloat(dataHash, "Pow");
        return new DrillStrengthBoosterCard(cardId, level, durability, bonus, max, exponent);
    }

    /// <summary>
    /// Uses only a per-level float "Modifier" and no flat fields.
    /// </summary>
    private static BoosterCard CreateDarkBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        float modifier = GetFloatFromJsonArray(dataHash, "Modifier", level);
        return new DarkPactBoosterCard(cardId, level, modifier);
    }

    #endregion

    #region Pick - Begin

    /// <summary>
    /// Does no parsing itself. Each branch builder parses config.Data on its own, and an unknown id
    /// returns null.
    /// </summary>
    private static BoosterCard CreatePickBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        switch (cardId)
        {
        case "PICK_DURABILITY": return CreatePickDurabilityBoosterCard(cardId, level, config);
        case "PICK_HEAL": return CreatePickHealBoosterCard(cardId, level, config);
        }

        Debug.LogWarning("Unknown card ID: " + cardId);
        return null;
    }

    /// <summary>
    /// Reads the per-level float "Modifier" as the factor for the durability card.
    /// </summary>
    private static BoosterCard CreatePickDurabilityBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();
        float factor = GetFloatFromJsonArray(dataHash, "Modifier", level);
        return new PickDurabilityBoosterCard(cardId, level, factor);
    }

    /// <summary>
    /// Reads the heal amount per level as an int and "BaseValue" as a flat int.
    /// </summary>
    private static BoosterCard CreatePickHealBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        int amount = GetIntFromJsonArray(dataHash, "Modifier", level);
        int bonus = JsonUtil.ExtractInt(dataHash, "BaseValue");
        return new PickHealBoosterCard(cardId, level, amount, bonus);
    }

    #endregion

    #region Crate - Begin

    /// <summary>
    /// The per-level factor is parsed once, before the switch, and all three crate classes take it.
    /// The cardId alone decides which class is built.
    /// </summary>
    private static BoosterCard CreateCrateBoosterCard(string cardId, int level, BoosterCardConfig config)
    {
        Hashtable dataHash = config.Data.hashtableFromJson();

        float factor = GetFloatFromJsonArray(dataHash, "Modifier", level);

        switch (cardId)
        {
        case "CRATE_ORE": return new CrateOreBoosterCard(cardId, level, factor);
        case "CRATE_ARTIFACT": return new CrateArtifactBoosterCard(cardId, level, factor);
        case "CRATE_RADAR": return new CrateRadarBoosterCard(cardId, level, factor);
        }

        // An id outside the three crate ids returns null even when its type was one of the crate
        // types.
        Debug.LogWarning("Unknown card ID: " + cardId);
        return null;
    }

    #endregion
}
