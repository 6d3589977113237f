/*
 * Maps each TutorialSprite value to a MetroSpriteData naming a rectangle on the single
 * "TutorialSpriteMaterial" material. The enum, the static fields and the cases in Get are three
 * parallel lists tied together only by matching names. Adding a sprite therefore needs an enum
 * member, a field and a case; leaving out the case makes Get return null for it. Every entry
 * passes the same trailing 2f and 1f values, unlike the promo sprites, which pass 1f and 1f.
 */
using UnityEngine;

public class TutorialSpriteID
{
    /// <summary>
    /// Members are in alphabetical order, and the field and switch case order follows them. Nothing
    /// reads the numeric enum values here, so reordering is harmless within this file.
    /// </summary>
    public enum TutorialSprite
    {
        TUTORIALARTIFACT,
        TUTORIALBANK,
        TUTORIALBOOSTERCARD,
        TUTORIALBROKENPICK,
        TUTORIALCRATE,
        TUTORIALCRATESBOMB,
        TUTORIALCRATESDRILL,
        TUTORIALCRATESDYNAMITE,
        TUTORIALCRATESGAS,
        TUTORIALCRATESGRENADE,
        TUTORIALCRATESHEAL,
        TUTORIALDECK,
        TUTORIALFACTORY,
        TUTORIALFUSION,
        TUTORIALKEY,
        TUTORIALNEWCHARACTERS,
        TUTORIALORE,
        TUTORIALPICKUPGRADE,
        TUTORIALSHUFFLEARROWS,
        TUTORIALSHUFFLEEXPLOSIVE,
        TUTORIALSOCIAL,
        TUTORIALTAPDIRT,
        TUTORIALTAPTWICE,
        TUTORIALTRADE,
        TUTORIALWELCOMEEN,
        TUTORIALWELCOMEFR

    }

    /// <summary>
    /// Rects use UnityEngine.Rect order (x, y, width, height), and every value here lies between 0
    /// and 1. For example, this one spans x 0.1845703 to 0.3540039.
    /// </summary>
    public static MetroSpriteData TUTORIALARTIFACT
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.1845703f, 0.5288086f, 0.1694336f, 0.171875f), 2f, 1f);

    public static MetroSpriteData TUTORIALBANK
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.1845703f, 0.355957f, 0.1728516f, 0.171875f), 2f, 1f);

    public static MetroSpriteData TUTORIALBOOSTERCARD
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.1845703f, 0.1962891f, 0.1943359f, 0.1586914f), 2f, 1f);

    /// <summary>
    /// Anchors the bottom-left corner at (0, 0). TUTORIALFACTORY starts at x 0.2001953, just past
    /// this rect's right edge at 0.1992188, so neighbouring rects keep a small gap instead of
    /// touching.
    /// </summary>
    public static MetroSpriteData TUTORIALBROKENPICK
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0f, 0f, 0.1992188f, 0.1953125f), 2f, 1f);

    public static MetroSpriteData TUTORIALCRATE
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0f, 0.3730469f, 0.1762695f, 0.1801758f), 2f, 1f);

    /// <summary>
    /// Among the highest rects, this one ends at y 0.8710938 + 0.1264648 = 0.9975586, still below
    /// 1.
    /// </summary>
    public static MetroSpriteData TUTORIALCRATESBOMB
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.1845703f, 0.8710938f, 0.152832f, 0.1264648f), 2f, 1f);

    public static MetroSpriteData TUTORIALCRATESDRILL
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.6694336f, 0.4990234f, 0.09912109f, 0.09667969f), 2f, 1f);

    /// <summary>
    /// Ends at y 0.9316406 + 0.06738281 = 0.9990234, the highest top edge in this set.
    /// </summary>
    public static MetroSpriteData TUTORIALCRATESDYNAMITE
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0f, 0.9316406f, 0.1816406f, 0.06738281f), 2f, 1f);

    public static MetroSpriteData TUTORIALCRATESGAS
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.7705078f, 0.1962891f, 0.1791992f, 0.1503906f), 2f, 1f);

    public static MetroSpriteData TUTORIALCRATESGRENADE
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.699707f, 0.355957f, 0.1455078f, 0.1088867f), 2f, 1f);

    /// <summary>
    /// Shares y 0.355957 with TUTORIALBANK, TUTORIALCRATESGRENADE, TUTORIALNEWCHARACTERS and
    /// TUTORIALSHUFFLEEXPLOSIVE, so these five sit side by side in one row. Its right edge at
    /// 0.8461914 + 0.1088867 = 0.9550781 is the furthest right in that row.
    /// </summary>
    public static MetroSpriteData TUTORIALCRATESHEAL
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.8461914f, 0.355957f, 0.1088867f, 0.09814453f), 2f, 1f);

    /// <summary>
    /// Begins at x 0.3959961, just past TUTORIALFACTORY's right edge at 0.2001953 + 0.1948242 =
    /// 0.3950195.
    /// </summary>
    public static MetroSpriteData TUTORIALDECK
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.3959961f, 0f, 0.1738281f, 0.1904297f), 2f, 1f);

    public static MetroSpriteData TUTORIALFACTORY
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.2001953f, 0f, 0.1948242f, 0.1782227f), 2f, 1f);

    public static MetroSpriteData TUTORIALFUSION
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.3583984f, 0.7216797f, 0.1328125f, 0.1826172f), 2f, 1f);

    public static MetroSpriteData TUTORIALKEY
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.578125f, 0.1962891f, 0.1914063f, 0.1513672f), 2f, 1f);

    public static MetroSpriteData TUTORIALNEWCHARACTERS
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.5205078f, 0.355957f, 0.1782227f, 0.1420898f), 2f, 1f);

    public static MetroSpriteData TUTORIALORE
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0f, 0.5541992f, 0.175293f, 0.1801758f), 2f, 1f);

    public static MetroSpriteData TUTORIALPICKUPGRADE
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.5205078f, 0.4990234f, 0.1479492f, 0.1557617f), 2f, 1f);

    public static MetroSpriteData TUTORIALSHUFFLEARROWS
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.1845703f, 0.7016602f, 0.1611328f, 0.168457f), 2f, 1f);

    /// <summary>
    /// Has the same width and height as TUTORIALSHUFFLEARROWS (0.1611328 by 0.168457); only the
    /// offset differs.
    /// </summary>
    public static MetroSpriteData TUTORIALSHUFFLEEXPLOSIVE
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.3583984f, 0.355957f, 0.1611328f, 0.168457f), 2f, 1f);

    public static MetroSpriteData TUTORIALSOCIAL
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.3798828f, 0.1962891f, 0.1972656f, 0.1484375f), 2f, 1f);

    public static MetroSpriteData TUTORIALTAPDIRT
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.3583984f, 0.5253906f, 0.1313477f, 0.1953125f), 2f, 1f);

    public static MetroSpriteData TUTORIALTAPTWICE
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0f, 0.7353516f, 0.1547852f, 0.1953125f), 2f, 1f);

    public static MetroSpriteData TUTORIALTRADE
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0f, 0.1962891f, 0.1835938f, 0.1757813f), 2f, 1f);

    /// <summary>
    /// Same size as TUTORIALWELCOMEFR. It starts at x 0.737793, just after FR's right edge at
    /// 0.5708008 + 0.1660156 = 0.7368164, so the two are adjacent on the bottom row.
    /// </summary>
    public static MetroSpriteData TUTORIALWELCOMEEN
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.737793f, 0f, 0.1660156f, 0.1953125f), 2f, 1f);

    public static MetroSpriteData TUTORIALWELCOMEFR
    = new MetroSpriteData ("TutorialSpriteMaterial", new Rect (0.5708008f, 0f, 0.1660156f, 0.1953125f), 2f, 1f);

    /// <summary>
    /// Returns the shared static instance, not a copy. Because the fields are public and not
    /// readonly, reassigning one changes what every later Get call returns for that id.
    /// </summary>
    public static MetroSpriteData Get (TutorialSprite id)
    {
        switch (id) {
        case TutorialSprite.TUTORIALARTIFACT:
            return TUTORIALARTIFACT;

        case TutorialSprite.TUTORIALBANK:
            return TUTORIALBANK;

        case TutorialSprite.TUTORIALBOOSTERCARD:
            return TUTORIALBOOSTERCARD;

        case TutorialSprite.TUTORIALBROKENPICK:
            return TUTORIALBROKENPICK;

        case TutorialSprite.TUTORIALCRATE:
            return TUTORIALCRATE;

        case TutorialSprite.TUTORIALCRATESBOMB:
            return TUTORIALCRATESBOMB;

        case TutorialSprite.TUTORIALCRATESDRILL:
            return TUTORIALCRATESDRILL;

        case TutorialSprite.TUTORIALCRATESDYNAMITE:
            return TUTORIALCRATESDYNAMITE;

        case TutorialSprite.TUTORIALCRATESGAS:
            return TUTORIALCRATESGAS;

        case TutorialSprite.TUTORIALCRATESGRENADE:
            return TUTORIALCRATESGRENADE;

        case TutorialSprite.TUTORIALCRATESHEAL:
            return TUTORIALCRATESHEAL;

        case TutorialSprite.TUTORIALDECK:
            return TUTORIALDECK;

        case TutorialSprite.TUTORIALFACTORY:
            return TUTORIALFACTORY;

        case TutorialSprite.TUTORIALFUSION:
            return TUTORIALFUSION;

        case TutorialSprite.TUTORIALKEY:
            return TUTORIALKEY;

        case TutorialSprite.TUTORIALNEWCHARACTERS:
            return TUTORIALNEWCHARACTERS;

        case TutorialSprite.TUTORIALORE:
            return TUTORIALORE;

        case TutorialSprite.TUTORIALPICKUPGRADE:
            return TUTORIALPICKUPGRADE;

        case TutorialSprite.TUTORIALSHUFFLEARROWS:
            return TUTORIALSHUFFLEARROWS;

        case TutorialSprite.TUTORIALSHUFFLEEXPLOSIVE:
            return TUTORIALSHUFFLEEXPLOSIVE;

        case TutorialSprite.TUTORIALSOCIAL:
            return TUTORIALSOCIAL;

        case TutorialSprite.TUTORIALTAPDIRT:
            return TUTORIALTAPDIRT;

        case TutorialSprite.TUTORIALTAPTWICE:
            return TUTORIALTAPTWICE;

        case TutorialSprite.TUTORIALTRADE:
            return TUTORIALTRADE;

        case TutorialSprite.TUTORIALWELCOMEEN:
            return TUTORIALWELCOMEEN;

        case TutorialSprite.TUTORIALWELCOMEFR:
            return TUTORIALWELCOMEFR;

        // Reached only for values outside the declared members, such as an integer cast to
        // TutorialSprite. Callers get null and must check for it.
        default:
            return null;
        }
    }

}
