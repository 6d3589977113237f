/*
 * Looks up menu label images by enum value and returns the shared MetroSpriteData for each. All of
 * them point into "MenuLabelSpriteMaterial". Each label has its own rectangle size, unlike a
 * uniform grid, so every offset and size is given explicitly. Get only dispatches to the static
 * fields, which static initialization has already built.
 */
using UnityEngine;

public class MenuLabelSpriteID
{
    #region Variables

    /// <summary>
    /// Several labels come in pairs, a base entry and an FR or French-named counterpart. Each
    /// member needs both a field and a case in Get.
    /// </summary>
    public enum MenuLabelSprite
    {
        BUTTONCREUSONS,
        BUTTONJOUER,
        BUTTONLETSDIG,
        BUTTONPLAY,
        CLASSICMODE,
        CLASSICMODEFR,
        FACTORYCRAFT,
        FACTORYCRAFTFR,
        TITLELEVELUP,
        TITLELEVELUPFR,
        TITLENEWBLOCK,
        TITLENOUVEAUBLOC,
    }

    #endregion

    #region Functions

    /// <summary>
    /// Returns the shared instance stored in the field at call time; Get makes no new object and
    /// does no fallback between a label and its paired variant.
    /// </summary>
    public static MetroSpriteData Get(MenuLabelSprite id)
    {
        switch (id)
        {
            case MenuLabelSprite.BUTTONCREUSONS: return BUTTONCREUSONS;
            case MenuLabelSprite.BUTTONJOUER: return BUTTONJOUER;
            case MenuLabelSprite.BUTTONLETSDIG: return BUTTONLETSDIG;
            case MenuLabelSprite.BUTTONPLAY: return BUTTONPLAY;
            case MenuLabelSprite.CLASSICMODE: return CLASSICMODE;
            case MenuLabelSprite.CLASSICMODEFR: return CLASSICMODEFR;
            case MenuLabelSprite.FACTORYCRAFT: return FACTORYCRAFT;
            case MenuLabelSprite.FACTORYCRAFTFR: return FACTORYCRAFTFR;
            case MenuLabelSprite.TITLELEVELUP: return TITLELEVELUP;
            case MenuLabelSprite.TITLELEVELUPFR: return TITLELEVELUPFR;
            case MenuLabelSprite.TITLENEWBLOCK: return TITLENEWBLOCK;
            case MenuLabelSprite.TITLENOUVEAUBLOC: return TITLENOUVEAUBLOC;
        }
        // Only an out-of-range value cast to the enum reaches this line, and it yields null.
        return null;
    }

    #endregion

    #region Sprites

    /// <summary>
    /// Rectangles are packed tightly with gaps of about 0.0039. BUTTONCREUSONS covers y 0.5390625
    /// to 0.7050781, and BUTTONLETSDIG, in the same column at x = 0, starts at 0.7089844, just
    /// above it.
    /// </summary>
    public static MetroSpriteData BUTTONCREUSONS = new MetroSpriteData("MenuLabelSpriteMaterial", new Rect(0.0f, 0.5390625f, 0.3476563f, 0.1660156f), 1f, 2f);
	public static MetroSpriteData BUTTONJOUER = new MetroSpriteData("MenuLabelSpriteMaterial", new Rect(0.3925781f, 0.1679688f, 0.2587891f, 0.1855469f), 1f, 2f);
	public static MetroSpriteData BUTTONLETSDIG = new MetroSpriteData("MenuLabelSpriteMaterial", new Rect(0.0f, 0.7089844f, 0.3242188f, 0.1660156f), 1f, 2f);
	public static MetroSpriteData BUTTONPLAY = new MetroSpriteData("MenuLabelSpriteMaterial", new Rect(0.3925781f, 0.3574219f, 0.2158203f, 0.1875f), 1f, 2f);
	public static MetroSpriteData CLASSICMODE = new MetroSpriteData("MenuLabelSpriteMaterial", new Rect(0.6972656f, 0.0f, 0.265625f, 0.1640625f), 1f, 2f);
	public static MetroSpriteData CLASSICMODEFR = new MetroSpriteData("MenuLabelSpriteMaterial", new Rect(0.0f, 0.359375f, 0.3554688f, 0.1757813f), 1f, 2f);
	public static MetroSpriteData FACTORYCRAFT = new MetroSpriteData("MenuLabelSpriteMaterial", new Rect(0.0f, 0.8789063f, 0.1425781f, 0.1191406f), 1f, 2f);
	public static MetroSpriteData FACTORYCRAFTFR = new MetroSpriteData("MenuLabelSpriteMaterial", new Rect(0.3925781f, 0.5488281f, 0.1425781f, 0.1230469f), 1f, 2f);
	public static MetroSpriteData TITLELEVELUP = new MetroSpriteData("MenuLabelSpriteMaterial", new Rect(0.3925781f, 0.0f, 0.3027344f, 0.1640625f), 1f, 2f);
	public static MetroSpriteData TITLELEVELUPFR = new MetroSpriteData("MenuLabelSpriteMaterial", new Rect(0.6533203f, 0.1679688f, 0.2636719f, 0.1640625f), 1f, 2f);
	/// <summary>
	/// TITLENEWBLOCK and TITLENOUVEAUBLOC share width 0.390625 and height 0.1757813. They are
	/// stacked at y = 0 and y = 0.1796875, which is the height plus a 0.0039 gap.
	/// </summary>
	public static MetroSpriteData TITLENEWBLOCK = new MetroSpriteData("MenuLabelSpriteMaterial", new Rect(0.0f, 0.0f, 0.390625f, 0.1757813f), 1f, 2f);
	public static MetroSpriteData TITLENOUVEAUBLOC = new MetroSpriteData("MenuLabelSpriteMaterial", new Rect(0.0f, 0.1796875f, 0.390625f, 0.1757813f), 1f, 2f);

    #endregion
}
