using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// The player's characters: the ones unlocked (the starting miner always is) and the one playing,
/// both kept in the profile; where the locked ones lie frozen in the mine; and the menu sprites of
/// each, from the sprite tables.
/// </summary>
public class CharacterManager : AutoSingleton<CharacterManager>
{
	private const MinerId StartingMiner = MinerId.boy;
	private const string CurrentKey = "characters.current";
	private const string UnlockedKey = "characters.unlocked";

	public MinerId CurrentMiner()
	{
		return EnumUtil.Parse(Preference.GetString(CurrentKey, null), StartingMiner);
	}

	public void SetCurrentMiner(MinerId miner)
	{
		Preference.SetString(CurrentKey, miner.ToString());
	}

	public bool IsUnlocked(MinerId miner)
	{
		return miner == StartingMiner || Unlocked().Contains(miner.ToString());
	}

	/// <summary>
	/// Unlocks the character; the caller has already paid the price or counted the invitations.
	/// </summary>
	public void UnlockCharacter(MinerId miner, Price price, int invites)
	{
		List<string> unlocked = Unlocked();
		if (!unlocked.Contains(miner.ToString()))
		{
			unlocked.Add(miner.ToString());
			Preference.SetString(UnlockedKey, string.Join(",", unlocked));
		}
	}

	private List<string> Unlocked()
	{
		return new List<string>(Preference.GetString(UnlockedKey, "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
	}

	/// <summary>
	/// Each locked character's block type (characterGirl, ...) and the depth where it lies frozen.
	/// </summary>
	public Dictionary<BlockType, int> GetFrozenCharacters()
	{
		Dictionary<BlockType, int> frozen = new Dictionary<BlockType, int>();
		foreach (CharacterConfig config in Databases.CharacterDB.GetAllConfigs())
		{
			string name = config.MinerId.ToString();
			BlockType type = EnumUtil.Parse("character" + char.ToUpperInvariant(name[0]) + name.Substring(1), BlockType.invalid);
			if (type != BlockType.invalid && !IsUnlocked(config.MinerId))
			{
				frozen[type] = config.FrozenDepth;
			}
		}
		return frozen;
	}

	public static MetroSpriteData GetMinerSprite(MinerId miner)
	{
		return Sprite(typeof(MenuSpriteCharacterID), "MENUMINER", miner);
	}

	public static MetroSpriteData GetFrozenSprite(MinerId miner)
	{
		return Sprite(typeof(MenuSpriteID), "CRYSTAL", miner);
	}

	public static MetroSpriteData GetPowerIcon(MinerId miner)
	{
		return Sprite(typeof(MenuSpriteID), "ICONPOWER", miner);
	}

	/// <summary>
	/// The table's field for the miner: the prefix, then the miner's name in capitals (the ancient
	/// one is ANCIENT there); null when the table has none.
	/// </summary>
	private static MetroSpriteData Sprite(Type table, string prefix, MinerId miner)
	{
		FieldInfo field = table.GetField(prefix + (miner == MinerId.ancientOne ? "ANCIENT" : miner.ToString().ToUpperInvariant()));
		return field != null ? (MetroSpriteData)field.GetValue(null) : null;
	}
}
