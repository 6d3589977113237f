/*
 * Catalogs seventeen frames of "minerCupidMaterial" as static records and resolves an enum member
 * to its record through Get. The layout, the constructor arguments and the lookup are the same as
 * in the other miner tables, so only the material name separates a Cupid frame from a Brock frame
 * with the same id. Callers keep no state here; the class is only a set of shared records and one
 * lookup over them.
 */
using UnityEngine;


public class minerCupidID
{
	/// <summary>
	/// The class builds every record with new when it initializes, before any of these fields is
	/// first read. All seventeen are therefore created together, even if a caller only ever reads
	/// one.
	/// </summary>
	public static MetroSpriteData FALL01 = new MetroSpriteData("minerCupidMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE01 = new MetroSpriteData("minerCupidMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE02 = new MetroSpriteData("minerCupidMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE03 = new MetroSpriteData("minerCupidMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING01 = new MetroSpriteData("minerCupidMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING02 = new MetroSpriteData("minerCupidMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING03 = new MetroSpriteData("minerCupidMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING04 = new MetroSpriteData("minerCupidMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	/// <summary>
	/// The RUNNING frames take the third column, x 0.3203125. They run from RUNNING01 at y 0.640625
	/// down to RUNNING03 at y 0, the same descending order as WALK and STANDBY.
	/// </summary>
	public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerCupidMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerCupidMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerCupidMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerCupidMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerCupidMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerCupidMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK01 = new MetroSpriteData("minerCupidMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK02 = new MetroSpriteData("minerCupidMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK03 = new MetroSpriteData("minerCupidMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public enum minerCupid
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
	/// Switching on the enum avoids any array index, so a member's numeric value never has to line
	/// up with a position in a list. The cost is one case per member.
	/// </summary>
	public static MetroSpriteData Get(minerCupidID.minerCupid id)
	{
		switch (id)
		{
			case minerCupidID.minerCupid.FALL01:
				return minerCupidID.FALL01;
			case minerCupidID.minerCupid.IDLE01:
				return minerCupidID.IDLE01;
			case minerCupidID.minerCupid.IDLE02:
				return minerCupidID.IDLE02;
			case minerCupidID.minerCupid.IDLE03:
				return minerCupidID.IDLE03;
			case minerCupidID.minerCupid.MINING01:
				return minerCupidID.MINING01;
			case minerCupidID.minerCupid.MINING02:
				return minerCupidID.MINING02;
			case minerCupidID.minerCupid.MINING03:
				return minerCupidID.MINING03;
			case minerCupidID.minerCupid.MINING04:
				return minerCupidID.MINING04;
			case minerCupidID.minerCupid.RUNNING01:
				return minerCupidID.RUNNING01;
			case minerCupidID.minerCupid.RUNNING02:
				return minerCupidID.RUNNING02;
			case minerCupidID.minerCupid.RUNNING03:
				return minerCupidID.RUNNING03;
			case minerCupidID.minerCupid.STANDBY01:
				return minerCupidID.STANDBY01;
			case minerCupidID.minerCupid.STANDBY02:
				return minerCupidID.STANDBY02;
			case minerCupidID.minerCupid.STANDBY03:
				return minerCupidID.STANDBY03;
			case minerCupidID.minerCupid.WALK01:
				return minerCupidID.WALK01;
			case minerCupidID.minerCupid.WALK02:
				return minerCupidID.WALK02;
			case minerCupidID.minerCupid.WALK03:
				return minerCupidID.WALK03;
		}
		// Any value outside FALL01 through WALK03 comes back as null, not as a default frame.
		return null;
	}
}
