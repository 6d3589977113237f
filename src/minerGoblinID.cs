/*
 * Looks up the minerGoblin entries, each a MetroSpriteData on "minerGoblinMaterial" with a
 * rectangle on the shared six-by-three grid. All entries are created as public static fields when
 * the class is initialized. Get converts a minerGoblin value into the field with the same name
 * through a switch, and returns null for any value outside the declared members.
 */
using UnityEngine;

public class minerGoblinID {
    /// <summary>
    /// The 17 members keep their declaration order, 0 for FALL01 through 16 for WALK03. The names
    /// line up one to one with the static fields below and the cases in Get, so a new member needs
    /// both a field and a case.
    /// </summary>
    public enum minerGoblin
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
    /// Each rectangle is given as x, y, width and height, with every width 0.15625 and every height
    /// 0.3125. The 0.5f and 2f are passed the same for all entries. For example, FALL01 covers x
    /// 0.8007813 to 0.9570313 and y 0.3203125 to 0.6328125.
    /// </summary>
    public static MetroSpriteData FALL01 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE01 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE02 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE03 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING01 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING02 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING03 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING04 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    /// <summary>
    /// The RUNNING frames occupy the third column, x 0.3203125 to 0.4765625, one row each from top
    /// (y 0.640625) to bottom (y 0).
    /// </summary>
    public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerGoblinMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData WALK01 = new MetroSpriteData("minerGoblinMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData WALK02 = new MetroSpriteData("minerGoblinMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    /// <summary>
    /// WALK03 is the cell at the origin, spanning x 0 to 0.15625 and y 0 to 0.3125, so it is the
    /// lowest and leftmost rectangle in the set.
    /// </summary>
    public static MetroSpriteData WALK03 = new MetroSpriteData("minerGoblinMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

    /// <summary>
    /// Each case returns the field with the matching name, so callers share one instance per id
    /// rather than receiving copies.
    /// </summary>
    public static MetroSpriteData Get(minerGoblinID.minerGoblin id) {
        switch (id)
        {
            case minerGoblinID.minerGoblin.FALL01: return FALL01;
            case minerGoblinID.minerGoblin.IDLE01: return IDLE01;
            case minerGoblinID.minerGoblin.IDLE02: return IDLE02;
            case minerGoblinID.minerGoblin.IDLE03: return IDLE03;
            case minerGoblinID.minerGoblin.MINING01: return MINING01;
            case minerGoblinID.minerGoblin.MINING02: return MINING02;
            case minerGoblinID.minerGoblin.MINING03: return MINING03;
            case minerGoblinID.minerGoblin.MINING04: return MINING04;
            case minerGoblinID.minerGoblin.RUNNING01: return RUNNING01;
            case minerGoblinID.minerGoblin.RUNNING02: return RUNNING02;
            case minerGoblinID.minerGoblin.RUNNING03: return RUNNING03;
            case minerGoblinID.minerGoblin.STANDBY01: return STANDBY01;
            case minerGoblinID.minerGoblin.STANDBY02: return STANDBY02;
            case minerGoblinID.minerGoblin.STANDBY03: return STANDBY03;
            case minerGoblinID.minerGoblin.WALK01: return WALK01;
            case minerGoblinID.minerGoblin.WALK02: return WALK02;
            case minerGoblinID.minerGoblin.WALK03: return WALK03;
            // Returns null for any value that is not one of the 17 declared members, so callers
            // that accept computed ids must check the result.
            default: return null;
        }
    }
}
