/*
 * Holds the same seventeen frames as the other miner tables, with identical Rect positions, but
 * bound to "minerBrockMaterial", so each frame comes from the same spot of a different material.
 * The static fields are the only storage; Get turns a minerBrock enum value into one of them, and
 * the enum carries no data of its own. The fields are public and not readonly, so assigning a new
 * record to one of them changes what Get returns to every caller from then on.
 */
using UnityEngine;


public class minerBrockID
{
	/// <summary>
	/// FALL01 sits in the rightmost column used, x 0.8007813, middle row y 0.3203125. That column
	/// holds only this frame and IDLE03 at y 0, and no entry uses its row at y 0.640625.
	/// </summary>
	public static MetroSpriteData FALL01 = new MetroSpriteData("minerBrockMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE01 = new MetroSpriteData("minerBrockMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE02 = new MetroSpriteData("minerBrockMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE03 = new MetroSpriteData("minerBrockMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING01 = new MetroSpriteData("minerBrockMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING02 = new MetroSpriteData("minerBrockMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING03 = new MetroSpriteData("minerBrockMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING04 = new MetroSpriteData("minerBrockMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerBrockMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerBrockMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerBrockMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerBrockMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerBrockMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerBrockMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK01 = new MetroSpriteData("minerBrockMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK02 = new MetroSpriteData("minerBrockMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK03 = new MetroSpriteData("minerBrockMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	/// <summary>
	/// Members number from FALL01 = 0 to WALK03 = 16 in the order written, which is alphabetical
	/// rather than the order of the positions in the grid.
	/// </summary>
	public enum minerBrock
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

	public static MetroSpriteData Get(minerBrockID.minerBrock id)
	{
		// Each case returns the field of the same name. Adding a frame means adding a field, an
		// enum member and a case here; a member without a case falls through to null.
		switch (id)
		{
			case minerBrockID.minerBrock.FALL01:
				return minerBrockID.FALL01;
			case minerBrockID.minerBrock.IDLE01:
				return minerBrockID.IDLE01;
			case minerBrockID.minerBrock.IDLE02:
				return minerBrockID.IDLE02;
			case minerBrockID.minerBrock.IDLE03:
				return minerBrockID.IDLE03;
			case minerBrockID.minerBrock.MINING01:
				return minerBrockID.MINING01;
			case minerBrockID.minerBrock.MINING02:
				return minerBrockID.MINING02;
			case minerBrockID.minerBrock.MINING03:
				return minerBrockID.MINING03;
			case minerBrockID.minerBrock.MINING04:
				return minerBrockID.MINING04;
			case minerBrockID.minerBrock.RUNNING01:
				return minerBrockID.RUNNING01;
			case minerBrockID.minerBrock.RUNNING02:
				return minerBrockID.RUNNING02;
			case minerBrockID.minerBrock.RUNNING03:
				return minerBrockID.RUNNING03;
			case minerBrockID.minerBrock.STANDBY01:
				return minerBrockID.STANDBY01;
			case minerBrockID.minerBrock.STANDBY02:
				return minerBrockID.STANDBY02;
			case minerBrockID.minerBrock.STANDBY03:
				return minerBrockID.STANDBY03;
			case minerBrockID.minerBrock.WALK01:
				return minerBrockID.WALK01;
			case minerBrockID.minerBrock.WALK02:
				return minerBrockID.WALK02;
			case minerBrockID.minerBrock.WALK03:
				return minerBrockID.WALK03;
		}
		// Reached only when id matches none of the seventeen cases, such as a value cast from an
		// integer outside 0 to 16. Callers that may pass such values need a null check.
		return null;
	}
}
