/*
 * Gives each of seventeen sprite frames, named in minerSassy, its own MetroSpriteData holding the
 * material name "minerSassyMaterial", a rectangle, and the numbers 0.5 and 2. Get turns an enum
 * value into the matching static field. The objects are built before the class's fields are first
 * used, and Get returns references that all callers share rather than new objects.
 */
using UnityEngine;

public class minerSassyID
{
/// <summary>
/// Order fixes the numeric values: FALL01 is 0 and WALK03 is 16, so 17 values are defined.
/// Inserting a member in the middle shifts every later value, which changes what any stored or cast
/// integer refers to.
/// </summary>
public enum minerSassy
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
	/// FALL01 shares the x 0.8007813 column with IDLE03 at y 0. The third cell in that column, at y
	/// 0.640625, holds no frame, so seventeen frames fill eighteen grid cells.
	/// </summary>
	public static MetroSpriteData FALL01  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.8007813f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData IDLE01  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.640625f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData IDLE02  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.640625f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData IDLE03  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.8007813f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING01  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.640625f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING02  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.4804688f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING03  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.4804688f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING04  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.4804688f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData RUNNING01  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.3203125f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData RUNNING02  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.3203125f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData RUNNING03  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.3203125f,0f,0.15625f,0.3125f),0.5f,2f );
	/// <summary>
	/// The STANDBY frames fill the x 0.1601563 column from y 0.640625 for 01 down to y 0 for 03.
	/// WALK at x 0 and RUNNING at x 0.3203125 use the same numbering, from the largest y down to 0.
	/// </summary>
	public static MetroSpriteData STANDBY01  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.1601563f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData STANDBY02  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.1601563f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData STANDBY03  = new MetroSpriteData ("minerSassyMaterial", new Rect(0.1601563f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData WALK01  = new MetroSpriteData ("minerSassyMaterial", new Rect(0f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData WALK02  = new MetroSpriteData ("minerSassyMaterial", new Rect(0f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData WALK03  = new MetroSpriteData ("minerSassyMaterial", new Rect(0f,0f,0.15625f,0.3125f),0.5f,2f );



    /// <summary>
    /// Each case returns the field of the same name. A new enum member without a case here falls
    /// through the switch.
    /// </summary>
    public static MetroSpriteData Get(minerSassyID.minerSassy id)
    {
        switch (id)
        {
		    case minerSassyID.minerSassy.FALL01  : return FALL01;
		    case minerSassyID.minerSassy.IDLE01  : return IDLE01;
		    case minerSassyID.minerSassy.IDLE02  : return IDLE02;
		    case minerSassyID.minerSassy.IDLE03  : return IDLE03;
		    case minerSassyID.minerSassy.MINING01  : return MINING01;
		    case minerSassyID.minerSassy.MINING02  : return MINING02;
		    case minerSassyID.minerSassy.MINING03  : return MINING03;
		    case minerSassyID.minerSassy.MINING04  : return MINING04;
		    case minerSassyID.minerSassy.RUNNING01  : return RUNNING01;
		    case minerSassyID.minerSassy.RUNNING02  : return RUNNING02;
		    case minerSassyID.minerSassy.RUNNING03  : return RUNNING03;
		    case minerSassyID.minerSassy.STANDBY01  : return STANDBY01;
		    case minerSassyID.minerSassy.STANDBY02  : return STANDBY02;
		    case minerSassyID.minerSassy.STANDBY03  : return STANDBY03;
		    case minerSassyID.minerSassy.WALK01  : return WALK01;
		    case minerSassyID.minerSassy.WALK02  : return WALK02;
		    case minerSassyID.minerSassy.WALK03  : return WALK03;
        }
        // A value with no case, such as (minerSassy)-1, returns null here instead of throwing.
        return null;
    }
}
