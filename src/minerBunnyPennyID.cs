/*
 * Pairs "minerBunnyPennyMaterial" with the same seventeen Rect positions used by the other miner
 * tables, and lets callers fetch a frame by a minerBunnyPenny enum value. Nothing here changes
 * after the static initializers run unless a caller assigns to one of the public fields. Get reads
 * the fields at call time, so such an assignment is seen by later lookups. Get has no side effects
 * and needs no setup before it is called.
 */
using UnityEngine;


public class minerBunnyPennyID
{
	public static MetroSpriteData FALL01 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE01 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData IDLE02 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	/// <summary>
	/// IDLE03 is at x 0.8007813, y 0, so the IDLE frames are split across two columns. IDLE01 at y
	/// 0.640625 and IDLE02 at y 0.3203125 share x 0.640625 with MINING01.
	/// </summary>
	public static MetroSpriteData IDLE03 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING01 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING02 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING03 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData MINING04 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	/// <summary>
	/// The STANDBY frames use the second column, x 0.1601563, one column spacing right of WALK at x
	/// 0. They use the same three rows as WALK and RUNNING.
	/// </summary>
	public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK01 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK02 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

	public static MetroSpriteData WALK03 = new MetroSpriteData("minerBunnyPennyMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

	/// <summary>
	/// Values run from 0 for FALL01 to 16 for WALK03. Any place that stores these numbers depends
	/// on this member order.
	/// </summary>
	public enum minerBunnyPenny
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

	public static MetroSpriteData Get(minerBunnyPennyID.minerBunnyPenny id)
	{
		switch (id)
		{
			case minerBunnyPennyID.minerBunnyPenny.FALL01:
				return minerBunnyPennyID.FALL01;
			case minerBunnyPennyID.minerBunnyPenny.IDLE01:
				return minerBunnyPennyID.IDLE01;
			case minerBunnyPennyID.minerBunnyPenny.IDLE02:
				return minerBunnyPennyID.IDLE02;
			case minerBunnyPennyID.minerBunnyPenny.IDLE03:
				return minerBunnyPennyID.IDLE03;
			case minerBunnyPennyID.minerBunnyPenny.MINING01:
				return minerBunnyPennyID.MINING01;
			case minerBunnyPennyID.minerBunnyPenny.MINING02:
				return minerBunnyPennyID.MINING02;
			case minerBunnyPennyID.minerBunnyPenny.MINING03:
				return minerBunnyPennyID.MINING03;
			case minerBunnyPennyID.minerBunnyPenny.MINING04:
				return minerBunnyPennyID.MINING04;
			case minerBunnyPennyID.minerBunnyPenny.RUNNING01:
				return minerBunnyPennyID.RUNNING01;
			case minerBunnyPennyID.minerBunnyPenny.RUNNING02:
				return minerBunnyPennyID.RUNNING02;
			case minerBunnyPennyID.minerBunnyPenny.RUNNING03:
				return minerBunnyPennyID.RUNNING03;
			case minerBunnyPennyID.minerBunnyPenny.STANDBY01:
				return minerBunnyPennyID.STANDBY01;
			case minerBunnyPennyID.minerBunnyPenny.STANDBY02:
				return minerBunnyPennyID.STANDBY02;
			case minerBunnyPennyID.minerBunnyPenny.STANDBY03:
				return minerBunnyPennyID.STANDBY03;
			case minerBunnyPennyID.minerBunnyPenny.WALK01:
				return minerBunnyPennyID.WALK01;
			case minerBunnyPennyID.minerBunnyPenny.WALK02:
				return minerBunnyPennyID.WALK02;
			case minerBunnyPennyID.minerBunnyPenny.WALK03:
				return minerBunnyPennyID.WALK03;
		}
		// A cast value such as (minerBunnyPenny)17 matches no case and ends here with null.
		return null;
	}
}
