/*
 * Holds the minerGirl set of MetroSpriteData entries, each tied to "minerGirlMaterial" and placed
 * on a grid of six columns and three rows. Get takes a minerGirl enum value and returns the static
 * field with the same name, or null for an undeclared value. The fields are set up together when
 * the class is first initialized and are only read by Get.
 */
using UnityEngine;

public class minerGirlID {
    /// <summary>
    /// The members are numbered implicitly from 0 (FALL01) to 16 (WALK03). This numbering does not
    /// affect the lookup, which is by member.
    /// </summary>
    public enum minerGirl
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
    /// The first field declared is the middle cell of the last column. Column steps are 0.1601563
    /// wide against a cell width of 0.15625, and row steps are 0.3203125 against a cell height of
    /// 0.3125. That makes the right edge 0.8007813 + 0.15625 = 0.9570313 and the top edge of the
    /// upper row 0.640625 + 0.3125 = 0.953125.
    /// </summary>
    public static MetroSpriteData FALL01 = new MetroSpriteData("minerGirlMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE01 = new MetroSpriteData("minerGirlMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE02 = new MetroSpriteData("minerGirlMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData IDLE03 = new MetroSpriteData("minerGirlMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING01 = new MetroSpriteData("minerGirlMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING02 = new MetroSpriteData("minerGirlMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING03 = new MetroSpriteData("minerGirlMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData MINING04 = new MetroSpriteData("minerGirlMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerGirlMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerGirlMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerGirlMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    /// <summary>
    /// The STANDBY entries fill the second column, x 0.1601563, from the top row (y 0.640625) down
    /// to the bottom row (y 0).
    /// </summary>
    public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerGirlMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerGirlMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerGirlMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData WALK01 = new MetroSpriteData("minerGirlMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData WALK02 = new MetroSpriteData("minerGirlMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
    public static MetroSpriteData WALK03 = new MetroSpriteData("minerGirlMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

    /// <summary>
    /// Resolves an id to its entry by comparing against each declared member in turn. The returned
    /// object is the same one every caller receives for that id.
    /// </summary>
    public static MetroSpriteData Get(minerGirlID.minerGirl id) {
        switch (id)
        {
            case minerGirlID.minerGirl.FALL01: return FALL01;
            case minerGirlID.minerGirl.IDLE01: return IDLE01;
            case minerGirlID.minerGirl.IDLE02: return IDLE02;
            case minerGirlID.minerGirl.IDLE03: return IDLE03;
            case minerGirlID.minerGirl.MINING01: return MINING01;
            case minerGirlID.minerGirl.MINING02: return MINING02;
            case minerGirlID.minerGirl.MINING03: return MINING03;
            case minerGirlID.minerGirl.MINING04: return MINING04;
            case minerGirlID.minerGirl.RUNNING01: return RUNNING01;
            case minerGirlID.minerGirl.RUNNING02: return RUNNING02;
            case minerGirlID.minerGirl.RUNNING03: return RUNNING03;
            case minerGirlID.minerGirl.STANDBY01: return STANDBY01;
            case minerGirlID.minerGirl.STANDBY02: return STANDBY02;
            case minerGirlID.minerGirl.STANDBY03: return STANDBY03;
            case minerGirlID.minerGirl.WALK01: return WALK01;
            case minerGirlID.minerGirl.WALK02: return WALK02;
            case minerGirlID.minerGirl.WALK03: return WALK03;
            // Undeclared numeric values, such as a cast from an out-of-range int, yield null.
            default: return null;
        }
    }
}
