/*
 * Maps each of the 17 members of the minerDemoDan enum to a MetroSpriteData that pairs the
 * material name "minerDemoDanMaterial" with a Unity Rect and two fixed numbers. Each entry is
 * built once, as a static field, when the class is initialized. Callers keep an enum value and
 * pass it to Get, which picks the matching field with a switch.
 */
using UnityEngine;

public class minerDemoDanID {
    /// <summary>
    /// The seventeen members get implicit values 0 to 16 in declaration order, so FALL01 is 0 and
    /// WALK03 is 16. Get matches on the member itself, so reordering this list would not change
    /// Get. Any numeric value stored elsewhere would then name a different member.
    /// </summary>
    public enum minerDemoDan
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
    /// Every entry has the same size, 0.15625 by 0.3125, and the same trailing arguments, 0.5f and
    /// 2f; only the x and y offsets vary. The offsets form a grid with columns at 0, 0.1601563,
    /// 0.3203125, 0.4804688, 0.640625 and 0.8007813, and rows at 0, 0.3203125 and 0.640625. Each
    /// step is larger than the cell by about 0.0039 across and 0.0078 up, which leaves a gap
    /// between neighbouring cells.
    /// </summary>
    public static MetroSpriteData FALL01 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE01 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE02 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    /// <summary>
    /// IDLE03 sits in the last column rather than next to IDLE01 and IDLE02, and MINING01 takes the
    /// bottom cell of the IDLE column, so name order and grid order do not line up. Of the 18 grid
    /// cells, only the one at x 0.8007813, y 0.640625 has no entry.
    /// </summary>
    public static MetroSpriteData IDLE03 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING01 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING02 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING03 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING04 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    /// <summary>
    /// For example, WALK01 starts at x 0, y 0.640625 and reaches x 0.15625, y 0.953125 (0.640625 +
    /// 0.3125). WALK02 and WALK03 use the same column, one and two rows lower.
    /// </summary>
    public static MetroSpriteData WALK01 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData WALK02 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData WALK03 = new MetroSpriteData("minerDemoDanMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

    /// <summary>
    /// Returns the static field with the same name as the member. Calls with the same id return the
    /// same shared instance, namely whatever that public field holds at the time of the call.
    /// </summary>
    public static MetroSpriteData Get(minerDemoDanID.minerDemoDan id) {
        switch (id)
        {
            case minerDemoDanID.minerDemoDan.FALL01: return FALL01;
            case minerDemoDanID.minerDemoDan.IDLE01: return IDLE01;
            case minerDemoDanID.minerDemoDan.IDLE02: return IDLE02;
            case minerDemoDanID.minerDemoDan.IDLE03: return IDLE03;
            case minerDemoDanID.minerDemoDan.MINING01: return MINING01;
            case minerDemoDanID.minerDemoDan.MINING02: return MINING02;
            case minerDemoDanID.minerDemoDan.MINING03: return MINING03;
            case minerDemoDanID.minerDemoDan.MINING04: return MINING04;
            case minerDemoDanID.minerDemoDan.RUNNING01: return RUNNING01;
            case minerDemoDanID.minerDemoDan.RUNNING02: return RUNNING02;
            case minerDemoDanID.minerDemoDan.RUNNING03: return RUNNING03;
            case minerDemoDanID.minerDemoDan.STANDBY01: return STANDBY01;
            case minerDemoDanID.minerDemoDan.STANDBY02: return STANDBY02;
            case minerDemoDanID.minerDemoDan.STANDBY03: return STANDBY03;
            case minerDemoDanID.minerDemoDan.WALK01: return WALK01;
            case minerDemoDanID.minerDemoDan.WALK02: return WALK02;
            case minerDemoDanID.minerDemoDan.WALK03: return WALK03;
            // This branch runs only for values outside the 17 declared members, such as
            // (minerDemoDan)17 or -1, so callers must check for null.
            default: return null;
        }
    }
}
