/*
 * Maps each of seventeen animation frame names to a MetroSpriteData that pairs the
 * "minerSantaMaterial" material name with one rectangle and the two numbers 0.5 and 2, which all
 * frames share. A caller passes a minerSanta value to Get and receives the matching static field.
 * Because that field is the same object on every call, a change made through one returned
 * reference is seen by all callers.
 */
using UnityEngine;

public class minerSantaID
{
/// <summary>
/// Members take default values in order, FALL01 = 0 through WALK03 = 16, and each name has a field
/// and a case in Get with the same spelling.
/// </summary>
public enum minerSanta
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
	/// Every Rect is 0.15625 wide and 0.3125 high and sits on a grid of six x positions, from 0 to
	/// 0.8007813 in steps of about 0.1601563, and three y positions, 0, 0.3203125 and 0.640625, so
	/// neighbouring frames are spaced slightly wider than their own size.
	/// </summary>
	public static MetroSpriteData FALL01  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.8007813f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData IDLE01  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.640625f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData IDLE02  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.640625f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData IDLE03  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.8007813f,0f,0.15625f,0.3125f),0.5f,2f );
	/// <summary>
	/// MINING01 sits at x 0.640625, in the same column as IDLE01 and IDLE02 and apart from MINING02
	/// to MINING04 at x 0.4804688, so a frame's column does not follow from its name.
	/// </summary>
	public static MetroSpriteData MINING01  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.640625f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING02  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.4804688f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING03  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.4804688f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING04  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.4804688f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData RUNNING01  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.3203125f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData RUNNING02  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.3203125f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData RUNNING03  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.3203125f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData STANDBY01  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.1601563f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData STANDBY02  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.1601563f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData STANDBY03  = new MetroSpriteData ("minerSantaMaterial", new Rect(0.1601563f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData WALK01  = new MetroSpriteData ("minerSantaMaterial", new Rect(0f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData WALK02  = new MetroSpriteData ("minerSantaMaterial", new Rect(0f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData WALK03  = new MetroSpriteData ("minerSantaMaterial", new Rect(0f,0f,0.15625f,0.3125f),0.5f,2f );



    /// <summary>
    /// The result is the field's current value, so reassigning one of the public fields changes
    /// what Get returns from then on.
    /// </summary>
    public static MetroSpriteData Get(minerSantaID.minerSanta id)
    {
        switch (id)
        {
		    case minerSantaID.minerSanta.FALL01  : return FALL01;
		    case minerSantaID.minerSanta.IDLE01  : return IDLE01;
		    case minerSantaID.minerSanta.IDLE02  : return IDLE02;
		    case minerSantaID.minerSanta.IDLE03  : return IDLE03;
		    case minerSantaID.minerSanta.MINING01  : return MINING01;
		    case minerSantaID.minerSanta.MINING02  : return MINING02;
		    case minerSantaID.minerSanta.MINING03  : return MINING03;
		    case minerSantaID.minerSanta.MINING04  : return MINING04;
		    case minerSantaID.minerSanta.RUNNING01  : return RUNNING01;
		    case minerSantaID.minerSanta.RUNNING02  : return RUNNING02;
		    case minerSantaID.minerSanta.RUNNING03  : return RUNNING03;
		    case minerSantaID.minerSanta.STANDBY01  : return STANDBY01;
		    case minerSantaID.minerSanta.STANDBY02  : return STANDBY02;
		    case minerSantaID.minerSanta.STANDBY03  : return STANDBY03;
		    case minerSantaID.minerSanta.WALK01  : return WALK01;
		    case minerSantaID.minerSanta.WALK02  : return WALK02;
		    case minerSantaID.minerSanta.WALK03  : return WALK03;
        }
        // Reached only when id matches no case, for example (minerSanta)17 cast from an integer,
        // and the caller then receives null.
        return null;
    }
}
