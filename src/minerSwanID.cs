/*
 * Holds sprite frame data for the minerSwan set: seventeen static MetroSpriteData fields, each
 * built from "minerSwanMaterial", its own Rect and the shared numbers 0.5 and 2, and a Get method
 * that picks one by enum value. The rectangles match the minerSanta, minerSassy and minerViking
 * classes frame for frame, and only the material name changes.
 */
using UnityEngine;

public class minerSwanID
{
/// <summary>
/// Seventeen members, numbered 0 to 16 by position. The enum is nested, so callers write
/// minerSwanID.minerSwan.WALK01.
/// </summary>
public enum minerSwan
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
	/// Rect takes x, y, width and height. With width 0.15625, the next column starts at 0.1601563,
	/// leaving a gap of 0.00390625 between frames. With height 0.3125, the next row starts at
	/// 0.3203125, leaving a gap of 0.0078125.
	/// </summary>
	public static MetroSpriteData FALL01  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.8007813f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData IDLE01  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.640625f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData IDLE02  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.640625f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData IDLE03  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.8007813f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING01  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.640625f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING02  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.4804688f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING03  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.4804688f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	/// <summary>
	/// MINING04 at (0.4804688, 0) is the last of three MINING frames in this column, while MINING01
	/// lies one column to the right at (0.640625, 0).
	/// </summary>
	public static MetroSpriteData MINING04  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.4804688f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData RUNNING01  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.3203125f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData RUNNING02  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.3203125f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData RUNNING03  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.3203125f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData STANDBY01  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.1601563f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData STANDBY02  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.1601563f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData STANDBY03  = new MetroSpriteData ("minerSwanMaterial", new Rect(0.1601563f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData WALK01  = new MetroSpriteData ("minerSwanMaterial", new Rect(0f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData WALK02  = new MetroSpriteData ("minerSwanMaterial", new Rect(0f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData WALK03  = new MetroSpriteData ("minerSwanMaterial", new Rect(0f,0f,0.15625f,0.3125f),0.5f,2f );



    /// <summary>
    /// Lookup is by enum value only, with no range check before the switch, and the result is a
    /// shared reference rather than a new object.
    /// </summary>
    public static MetroSpriteData Get(minerSwanID.minerSwan id)
    {
        switch (id)
        {
		    case minerSwanID.minerSwan.FALL01  : return FALL01;
		    case minerSwanID.minerSwan.IDLE01  : return IDLE01;
		    case minerSwanID.minerSwan.IDLE02  : return IDLE02;
		    case minerSwanID.minerSwan.IDLE03  : return IDLE03;
		    case minerSwanID.minerSwan.MINING01  : return MINING01;
		    case minerSwanID.minerSwan.MINING02  : return MINING02;
		    case minerSwanID.minerSwan.MINING03  : return MINING03;
		    case minerSwanID.minerSwan.MINING04  : return MINING04;
		    case minerSwanID.minerSwan.RUNNING01  : return RUNNING01;
		    case minerSwanID.minerSwan.RUNNING02  : return RUNNING02;
		    case minerSwanID.minerSwan.RUNNING03  : return RUNNING03;
		    case minerSwanID.minerSwan.STANDBY01  : return STANDBY01;
		    case minerSwanID.minerSwan.STANDBY02  : return STANDBY02;
		    case minerSwanID.minerSwan.STANDBY03  : return STANDBY03;
		    case minerSwanID.minerSwan.WALK01  : return WALK01;
		    case minerSwanID.minerSwan.WALK02  : return WALK02;
		    case minerSwanID.minerSwan.WALK03  : return WALK03;
        }
        // Only values outside 0 to 16 reach this line, and the caller then receives null.
        return null;
    }
}
