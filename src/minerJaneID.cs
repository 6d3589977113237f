/*
 * Provides the minerJane entries: 17 static MetroSpriteData values on "minerJaneMaterial", each
 * pointing at one cell of a six-column, three-row grid. The values are built when the class is
 * initialized. Get then maps a minerJane enum member to the field with the same name, giving null
 * for values outside the enum.
 */
using UnityEngine;

public class minerJaneID {
    /// <summary>
    /// The members are implicitly numbered 0 to 16 in the order shown, ending with WALK03. Only the
    /// member identity matters to Get.
    /// </summary>
    public enum minerJane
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
    /// Column positions step by 0.1601563 and row positions by 0.3203125. For example, the fifth
    /// column starts at 4 × 0.1601563 ≈ 0.640625, where IDLE01 is placed. FALL01 uses the sixth
    /// column's middle row; that column's top cell has no entry.
    /// </summary>
    public static MetroSpriteData FALL01 = new MetroSpriteData("minerJaneMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE01 = new MetroSpriteData("minerJaneMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE02 = new MetroSpriteData("minerJaneMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE03 = new MetroSpriteData("minerJaneMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING01 = new MetroSpriteData("minerJaneMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING02 = new MetroSpriteData("minerJaneMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING03 = new MetroSpriteData("minerJaneMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    /// <summary>
    /// MINING04 is the bottom cell of the fourth column, x 0.4804688 to 0.6367188 and y 0 to
    /// 0.3125, directly below MINING03 and MINING02.
    /// </summary>
    public static MetroSpriteData MINING04 = new MetroSpriteData("minerJaneMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerJaneMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerJaneMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerJaneMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerJaneMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerJaneMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerJaneMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData WALK01 = new MetroSpriteData("minerJaneMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData WALK02 = new MetroSpriteData("minerJaneMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    /// <summary>
    /// The last field is the bottom cell of the first column; together with WALK01 and WALK02 it
    /// fills that column from top to bottom.
    /// </summary>
    public static MetroSpriteData WALK03 = new MetroSpriteData("minerJaneMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

    /// <summary>
    /// Returns the shared static field whose name matches the given member, or, for an unknown
    /// value, falls through to the default.
    /// </summary>
    public static MetroSpriteData Get(minerJaneID.minerJane id) {
        switch (id)
        {
            case minerJaneID.minerJane.FALL01: return FALL01;
            case minerJaneID.minerJane.IDLE01: return IDLE01;
            case minerJaneID.minerJane.IDLE02: return IDLE02;
            case minerJaneID.minerJane.IDLE03: return IDLE03;
            case minerJaneID.minerJane.MINING01: return MINING01;
            case minerJaneID.minerJane.MINING02: return MINING02;
            case minerJaneID.minerJane.MINING03: return MINING03;
            case minerJaneID.minerJane.MINING04: return MINING04;
            case minerJaneID.minerJane.RUNNING01: return RUNNING01;
            case minerJaneID.minerJane.RUNNING02: return RUNNING02;
            case minerJaneID.minerJane.RUNNING03: return RUNNING03;
            case minerJaneID.minerJane.STANDBY01: return STANDBY01;
            case minerJaneID.minerJane.STANDBY02: return STANDBY02;
            case minerJaneID.minerJane.STANDBY03: return STANDBY03;
            case minerJaneID.minerJane.WALK01: return WALK01;
            case minerJaneID.minerJane.WALK02: return WALK02;
            case minerJaneID.minerJane.WALK03: return WALK03;
            // Any value outside the declared members, such as (minerJane)99, reaches this branch
            // and returns null.
            default: return null;
        }
    }
}
