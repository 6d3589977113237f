/*
 * Gives each member of the minerDroid enum a MetroSpriteData that uses the material name
 * "minerDroidMaterial" and a rectangle from a fixed grid. The rectangles match those of the other
 * miner classes in this document; only the material name and the enum type differ. The static
 * fields are created when the class is initialized, and Get maps an enum value to its field.
 */
using UnityEngine;

public class minerDroidID {
    /// <summary>
    /// This enum has the same 17 names, in the same order, as the other miner enums, with implicit
    /// values 0 to 16. Adding a member without a matching case in Get would make Get return null
    /// for it.
    /// </summary>
    public enum minerDroid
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
        WALK03,
    }

    /// <summary>
    /// FALL01 occupies the middle row of the rightmost column: x 0.8007813 to 0.9570313 and y
    /// 0.3203125 to 0.6328125. All seventeen entries pass the same size and the same 0.5f and 2f,
    /// so only the position changes from one entry to the next.
    /// </summary>
    public static MetroSpriteData FALL01 = new MetroSpriteData("minerDroidMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE01 = new MetroSpriteData("minerDroidMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE02 = new MetroSpriteData("minerDroidMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE03 = new MetroSpriteData("minerDroidMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING01 = new MetroSpriteData("minerDroidMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    /// <summary>
    /// The MINING frames are split across two columns. MINING02 to MINING04 run from top to bottom
    /// at x 0.4804688, and MINING01 sits at the bottom of the column at x 0.640625.
    /// </summary>
    public static MetroSpriteData MINING02 = new MetroSpriteData("minerDroidMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING03 = new MetroSpriteData("minerDroidMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING04 = new MetroSpriteData("minerDroidMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerDroidMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerDroidMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerDroidMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerDroidMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerDroidMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerDroidMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData WALK01 = new MetroSpriteData("minerDroidMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData WALK02 = new MetroSpriteData("minerDroidMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData WALK03 = new MetroSpriteData("minerDroidMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

    /// <summary>
    /// A plain switch from each member to the field with the same name. The result is a shared
    /// reference, not a new object per call.
    /// </summary>
    public static MetroSpriteData Get(minerDroidID.minerDroid id) {
        switch (id)
        {
            case minerDroidID.minerDroid.FALL01: return FALL01;
            case minerDroidID.minerDroid.IDLE01: return IDLE01;
            case minerDroidID.minerDroid.IDLE02: return IDLE02;
            case minerDroidID.minerDroid.IDLE03: return IDLE03;
            case minerDroidID.minerDroid.MINING01: return MINING01;
            case minerDroidID.minerDroid.MINING02: return MINING02;
            case minerDroidID.minerDroid.MINING03: return MINING03;
            case minerDroidID.minerDroid.MINING04: return MINING04;
            case minerDroidID.minerDroid.RUNNING01: return RUNNING01;
            case minerDroidID.minerDroid.RUNNING02: return RUNNING02;
            case minerDroidID.minerDroid.RUNNING03: return RUNNING03;
            case minerDroidID.minerDroid.STANDBY01: return STANDBY01;
            case minerDroidID.minerDroid.STANDBY02: return STANDBY02;
            case minerDroidID.minerDroid.STANDBY03: return STANDBY03;
            case minerDroidID.minerDroid.WALK01: return WALK01;
            case minerDroidID.minerDroid.WALK02: return WALK02;
            case minerDroidID.minerDroid.WALK03: return WALK03;
            // Values that are not declared members, such as (minerDroid)20, fall through to null
            // instead of throwing.
            default: return null;
        }
    }
}
