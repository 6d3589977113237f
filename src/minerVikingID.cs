/*
 * Looks up sprite frames for the minerViking set. Each enum member names a frame, and each static
 * field holds that frame's MetroSpriteData with material name "minerVikingMaterial", a Rect on a
 * six-by-three grid and the values 0.5 and 2; Get joins the two through a switch. The fields are
 * public and not readonly, so any code can replace one, and Get then returns the replacement.
 */
using UnityEngine;

public class minerVikingID
{
/// <summary>
/// Names group into one FALL frame, three IDLE, four MINING, three RUNNING, three STANDBY and three
/// WALK frames, seventeen in all.
/// </summary>
public enum minerViking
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
	/// Worked position: FALL01's Rect covers x from 0.8007813 to about 0.9570313 and y from
	/// 0.3203125 to 0.6328125, the middle row of the rightmost column.
	/// </summary>
	public static MetroSpriteData FALL01  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.8007813f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData IDLE01  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.640625f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData IDLE02  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.640625f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData IDLE03  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.8007813f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING01  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.640625f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING02  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.4804688f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING03  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.4804688f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData MINING04  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.4804688f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData RUNNING01  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.3203125f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData RUNNING02  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.3203125f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData RUNNING03  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.3203125f,0f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData STANDBY01  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.1601563f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData STANDBY02  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.1601563f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData STANDBY03  = new MetroSpriteData ("minerVikingMaterial", new Rect(0.1601563f,0f,0.15625f,0.3125f),0.5f,2f );
	/// <summary>
	/// WALK01 to WALK03 take the x 0 column, stepping y down by 0.3203125 from 0.640625 to 0. The
	/// top row ends at y 0.953125, so the rectangles never reach 1 on either axis.
	/// </summary>
	public static MetroSpriteData WALK01  = new MetroSpriteData ("minerVikingMaterial", new Rect(0f,0.640625f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData WALK02  = new MetroSpriteData ("minerVikingMaterial", new Rect(0f,0.3203125f,0.15625f,0.3125f),0.5f,2f );
	public static MetroSpriteData WALK03  = new MetroSpriteData ("minerVikingMaterial", new Rect(0f,0f,0.15625f,0.3125f),0.5f,2f );



    /// <summary>
    /// The switch covers all seventeen members one to one, so every defined value returns its
    /// field, which is non-null unless that field has been set to null.
    /// </summary>
    public static MetroSpriteData Get(minerVikingID.minerViking id)
    {
        switch (id)
        {
		    case minerVikingID.minerViking.FALL01  : return FALL01;
		    case minerVikingID.minerViking.IDLE01  : return IDLE01;
		    case minerVikingID.minerViking.IDLE02  : return IDLE02;
		    case minerVikingID.minerViking.IDLE03  : return IDLE03;
		    case minerVikingID.minerViking.MINING01  : return MINING01;
		    case minerVikingID.minerViking.MINING02  : return MINING02;
		    case minerVikingID.minerViking.MINING03  : return MINING03;
		    case minerVikingID.minerViking.MINING04  : return MINING04;
		    case minerVikingID.minerViking.RUNNING01  : return RUNNING01;
		    case minerVikingID.minerViking.RUNNING02  : return RUNNING02;
		    case minerVikingID.minerViking.RUNNING03  : return RUNNING03;
		    case minerVikingID.minerViking.STANDBY01  : return STANDBY01;
		    case minerVikingID.minerViking.STANDBY02  : return STANDBY02;
		    case minerVikingID.minerViking.STANDBY03  : return STANDBY03;
		    case minerVikingID.minerViking.WALK01  : return WALK01;
		    case minerVikingID.minerViking.WALK02  : return WALK02;
		    case minerVikingID.minerViking.WALK03  : return WALK03;
        }
        // Falls through to null for any undefined value, such as (minerViking)99.
        return null;
    }
}
