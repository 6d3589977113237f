/*
 * Builds seventeen sprite records that all name the "minerBoyMaterial" material and differ only in
 * their Rect, then maps each member of the nested minerBoy enum to its record through Get. The
 * static field initializers create the records once, and they are shared, so every Get call for a
 * given id hands back the same object rather than a fresh one. Callers pick a frame by enum value.
 * The enum members, the fields and the switch cases must stay in step by name, and an id with no
 * case yields null.
 */
using UnityEngine;


public class minerBoyID
{
	/// <summary>
	/// Each Rect is read as x, y, width and height. All frames share width 0.15625 and height
	/// 0.3125, and the trailing 0.5f and 2f are the same for every entry, so only the position
	/// tells frames apart.
	/// </summary>
	public static MetroSpriteData FALL01 = new MetroSpriteData("minerBoyMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE01 = new MetroSpriteData("minerBoyMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE02 = new MetroSpriteData("minerBoyMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE03 = new MetroSpriteData("minerBoyMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING01 = new MetroSpriteData("minerBoyMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING02 = new MetroSpriteData("minerBoyMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING03 = new MetroSpriteData("minerBoyMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING04 = new MetroSpriteData("minerBoyMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerBoyMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerBoyMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerBoyMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerBoyMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerBoyMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerBoyMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	/// <summary>
	/// The WALK frames share x 0 and step down in y from 0.640625 to 0.3203125 to 0. Each step is
	/// 0.3203125, which is the height 0.3125 plus a gap of 0.0078125.
	/// </summary>
	public static MetroSpriteData WALK01 = new MetroSpriteData("minerBoyMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK02 = new MetroSpriteData("minerBoyMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK03 = new MetroSpriteData("minerBoyMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public enum minerBoy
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
	/// Maps an enum value to its shared static record with a plain switch. The mapping goes by
	/// member name, not by declaration order, so reordering the enum members does not change which
	/// record comes back.
	/// </summary>
	public static MetroSpriteData Get(minerBoyID.minerBoy id)
	{
		switch (id)
		{
			case minerBoyID.minerBoy.FALL01:
				return minerBoyID.FALL01;
			case minerBoyID.minerBoy.IDLE01:
				return minerBoyID.IDLE01;
			case minerBoyID.minerBoy.IDLE02:
				return minerBoyID.IDLE02;
			case minerBoyID.minerBoy.IDLE03:
				return minerBoyID.IDLE03;
			case minerBoyID.minerBoy.MINING01:
				return minerBoyID.MINING01;
			case minerBoyID.minerBoy.MINING02:
				return minerBoyID.MINING02;
			case minerBoyID.minerBoy.MINING03:
				return minerBoyID.MINING03;
			case minerBoyID.minerBoy.MINING04:
				return minerBoyID.MINING04;
			case minerBoyID.minerBoy.RUNNING01:
				return minerBoyID.RUNNING01;
			case minerBoyID.minerBoy.RUNNING02:
				return minerBoyID.RUNNING02;
			case minerBoyID.minerBoy.RUNNING03:
				return minerBoyID.RUNNING03;
			case minerBoyID.minerBoy.STANDBY01:
				return minerBoyID.STANDBY01;
			case minerBoyID.minerBoy.STANDBY02:
				return minerBoyID.STANDBY02;
			case minerBoyID.minerBoy.STANDBY03:
				return minerBoyID.STANDBY03;
			case minerBoyID.minerBoy.WALK01:
				return minerBoyID.WALK01;
			case minerBoyID.minerBoy.WALK02:
				return minerBoyID.WALK02;
			case minerBoyID.minerBoy.WALK03:
				return minerBoyID.WALK03;
		}
		return null;
	}
}
