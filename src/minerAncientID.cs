/*
 * Maps each minerAncient value to a MetroSpriteData naming one cell of "minerAncientMaterial". All
 * entries share the same cell size (0.15625 by 0.3125) and the same trailing 0.5f and 2f values.
 * The cells form a grid of six columns and three rows, and Get resolves an id to its field by a
 * switch.
 */
using UnityEngine;

public class minerAncientID
{
    /// <summary>
    /// Each member has a field of the same name and a case in Get. A new frame needs all three, or
    /// Get returns null for it.
    /// </summary>
    public enum minerAncient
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
    /// Column x values step by 0.1601563 (0, 0.1601563, 0.3203125, 0.4804688, 0.640625, 0.8007813),
    /// which is the cell width 0.15625 plus a gap of about 0.0039063. Row y values step the same
    /// way by 0.3203125 (0, 0.3203125, 0.640625).
    /// </summary>
    public static MetroSpriteData FALL01
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

    public static MetroSpriteData IDLE01
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

    public static MetroSpriteData IDLE02
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

    public static MetroSpriteData IDLE03
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

    /// <summary>
    /// Although the MINING frames are numbered in sequence, MINING01 sits in the x 0.640625 column
    /// with IDLE01 and IDLE02, while MINING02 to MINING04 fill the x 0.4804688 column. Frame order
    /// is not cell order.
    /// </summary>
    public static MetroSpriteData MINING01
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

    /// <summary>
    /// Top row: y 0.640625 + 0.3125 = 0.953125, so the grid stays below 1.
    /// </summary>
    public static MetroSpriteData MINING02
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

    public static MetroSpriteData MINING03
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

    public static MetroSpriteData MINING04
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

    public static MetroSpriteData RUNNING01
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

    public static MetroSpriteData RUNNING02
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

    public static MetroSpriteData RUNNING03
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

    public static MetroSpriteData STANDBY01
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

    public static MetroSpriteData STANDBY02
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

    public static MetroSpriteData STANDBY03
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

    /// <summary>
    /// Each named group of three (WALK, STANDBY, RUNNING) occupies one column, with 01 in the top
    /// row at y 0.640625, down to 03 in the bottom row at y 0.
    /// </summary>
    public static MetroSpriteData WALK01
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

    public static MetroSpriteData WALK02
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);

    public static MetroSpriteData WALK03
    = new MetroSpriteData ("minerAncientMaterial", new Rect (0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);

    /// <summary>
    /// Returns the shared static instance; since the fields are public and writable, a reassignment
    /// elsewhere changes what this returns.
    /// </summary>
    public static MetroSpriteData Get (minerAncient id)
    {
        switch (id) {
        case minerAncient.FALL01:
            return FALL01;

        case minerAncient.IDLE01:
            return IDLE01;

        case minerAncient.IDLE02:
            return IDLE02;

        case minerAncient.IDLE03:
            return IDLE03;

        case minerAncient.MINING01:
            return MINING01;

        case minerAncient.MINING02:
            return MINING02;

        case minerAncient.MINING03:
            return MINING03;

        case minerAncient.MINING04:
            return MINING04;

        case minerAncient.RUNNING01:
            return RUNNING01;

        case minerAncient.RUNNING02:
            return RUNNING02;

        case minerAncient.RUNNING03:
            return RUNNING03;

        case minerAncient.STANDBY01:
            return STANDBY01;

        case minerAncient.STANDBY02:
            return STANDBY02;

        case minerAncient.STANDBY03:
            return STANDBY03;

        case minerAncient.WALK01:
            return WALK01;

        case minerAncient.WALK02:
            return WALK02;

        case minerAncient.WALK03:
            return WALK03;

        // Only a value outside the declared members, such as a cast integer, reaches here, and the
        // caller receives null.
        default:
            return null;
        }
    }

}
