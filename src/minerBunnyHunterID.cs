/*
 * Describes the frames of one character sheet by pairing the material name
 * "minerBunnyHunterMaterial" with fixed Rect positions, and exposes them through static fields and
 * an enum-keyed lookup. Data flows one way: the initializers build the records once, Get selects
 * one by switch, and the caller receives the shared reference. The six columns and three rows of
 * positions match the other miner tables exactly, so keeping the tables aligned means changing a
 * frame position in each of them.
 */
using UnityEngine;


public class minerBunnyHunterID
{
	/// <summary>
	/// Columns start at x 0, 0.1601563, 0.3203125, 0.4804688, 0.640625 and 0.8007813, a spacing
	/// slightly larger than the width 0.15625, so neighbouring frames do not overlap. For example,
	/// 0.1601563 minus 0.15625 leaves a gap of about 0.0039.
	/// </summary>
	public static MetroSpriteData FALL01 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE01 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE02 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE03 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	/// <summary>
	/// MINING01 is not in the column of the other MINING frames. It sits at x 0.640625, y 0, below
	/// IDLE01 and IDLE02, while MINING02 to MINING04 fill the column at x 0.4804688.
	/// </summary>
	public static MetroSpriteData MINING01 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING02 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING03 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING04 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK01 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK02 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK03 = new MetroSpriteData("minerBunnyHunterMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	/// <summary>
	/// Member names match the static fields one for one. Get relies on that pairing, not on the
	/// numeric values.
	/// </summary>
	public enum minerBunnyHunter
	{
		FALL01,
		IDLE01,
		IDLE02,
		IDLE03,
		MINING01,
		MINING02,
		MINING03,
		MINING04,
		RUNNING01,
		RUNNING02,
		RUNNING03,
		STANDBY01,
		STANDBY02,
		STANDBY03,
		WALK01,
		WALK02,
		WALK03
	}

	/// <summary>
	/// Returns the field whose name matches id, and it is the same instance on every call.
	/// </summary>
	public static MetroSpriteData Get(minerBunnyHunterID.minerBunnyHunter id)
	{
		switch (id)
		{
			case minerBunnyHunterID.minerBunnyHunter.FALL01:
				return minerBunnyHunterID.FALL01;
			case minerBunnyHunterID.minerBunnyHunter.IDLE01:
				return minerBunnyHunterID.IDLE01;
			case minerBunnyHunterID.minerBunnyHunter.IDLE02:
				return minerBunnyHunterID.IDLE02;
			case minerBunnyHunterID.minerBunnyHunter.IDLE03:
				return minerBunnyHunterID.IDLE03;
			case minerBunnyHunterID.minerBunnyHunter.MINING01:
				return minerBunnyHunterID.MINING01;
			case minerBunnyHunterID.minerBunnyHunter.MINING02:
				return minerBunnyHunterID.MINING02;
			case minerBunnyHunterID.minerBunnyHunter.MINING03:
				return minerBunnyHunterID.MINING03;
			case minerBunnyHunterID.minerBunnyHunter.MINING04:
				return minerBunnyHunterID.MINING04;
			case minerBunnyHunterID.minerBunnyHunter.RUNNING01:
				return minerBunnyHunterID.RUNNING01;
			case minerBunnyHunterID.minerBunnyHunter.RUNNING02:
				return minerBunnyHunterID.RUNNING02;
			case minerBunnyHunterID.minerBunnyHunter.RUNNING03:
				return minerBunnyHunterID.RUNNING03;
			case minerBunnyHunterID.minerBunnyHunter.STANDBY01:
				return minerBunnyHunterID.STANDBY01;
			case minerBunnyHunterID.minerBunnyHunter.STANDBY02:
				return minerBunnyHunterID.STANDBY02;
			case minerBunnyHunterID.minerBunnyHunter.STANDBY03:
				return minerBunnyHunterID.STANDBY03;
			case minerBunnyHunterID.minerBunnyHunter.WALK01:
				return minerBunnyHunterID.WALK01;
			case minerBunnyHunterID.minerBunnyHunter.WALK02:
				return minerBunnyHunterID.WALK02;
			case minerBunnyHunterID.minerBunnyHunter.WALK03:
				return minerBunnyHunterID.WALK03;
		}
		// Null is the result for any id outside the named members.
		return null;
	}
}
