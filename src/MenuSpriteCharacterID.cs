/*
 * Resolves each menu character enum value to a shared MetroSpriteData that points into
 * "MenuSpriteCharacterMaterial". Every character uses the same cell size, 0.1171875 by 0.234375,
 * with the same trailing constructor arguments. The cells form a grid of five columns, four of
 * them holding four cells and the last holding three, for the 19 entries. Get is a plain switch
 * over the static fields, and those fields are built by static initialization before Get first
 * uses them.
 */
using UnityEngine;

public class MenuSpriteCharacterID
{
    #region Variables

    /// <summary>
    /// Members are alphabetical, and the grid is filled in the reverse of that order. Adding a
    /// character means adding a member, a field with a free cell, and a case in Get.
    /// </summary>
    public enum MenuSpriteCharacter
    {
        MENUMINERANCIENT,
        MENUMINERBOY,
        MENUMINERBROCK,
        MENUMINERBUNNYHUNTER,
        MENUMINERBUNNYPENNY,
        MENUMINERCUPID,
        MENUMINERDEMODAN,
        MENUMINERDROID,
        MENUMINERGIRL,
        MENUMINERGOBLIN,
        MENUMINERJANE,
        MENUMINERKNIGHTHUNTER,
        MENUMINERKNIGHTPENNY,
        MENUMINERMUMMY,
        MENUMINERPILGRIM,
        MENUMINERSANTA,
        MENUMINERSASSY,
        MENUMINERSWAN,
        MENUMINERVIKING,
    }

    #endregion

    #region Functions

    /// <summary>
    /// Returns whichever object the named field holds when Get is called. Every caller receives the
    /// same reference for a given character.
    /// </summary>
    public static MetroSpriteData Get(MenuSpriteCharacter id)
    {
        switch (id)
        {
            case MenuSpriteCharacter.MENUMINERANCIENT: return MENUMINERANCIENT;
            case MenuSpriteCharacter.MENUMINERBOY: return MENUMINERBOY;
            case MenuSpriteCharacter.MENUMINERBROCK: return MENUMINERBROCK;
            case MenuSpriteCharacter.MENUMINERBUNNYHUNTER: return MENUMINERBUNNYHUNTER;
            case MenuSpriteCharacter.MENUMINERBUNNYPENNY: return MENUMINERBUNNYPENNY;
            case MenuSpriteCharacter.MENUMINERCUPID: return MENUMINERCUPID;
            case MenuSpriteCharacter.MENUMINERDEMODAN: return MENUMINERDEMODAN;
            case MenuSpriteCharacter.MENUMINERDROID: return MENUMINERDROID;
            case MenuSpriteCharacter.MENUMINERGIRL: return MENUMINERGIRL;
            case MenuSpriteCharacter.MENUMINERGOBLIN: return MENUMINERGOBLIN;
            case MenuSpriteCharacter.MENUMINERJANE: return MENUMINERJANE;
            case MenuSpriteCharacter.MENUMINERKNIGHTHUNTER: return MENUMINERKNIGHTHUNTER;
            case MenuSpriteCharacter.MENUMINERKNIGHTPENNY: return MENUMINERKNIGHTPENNY;
            case MenuSpriteCharacter.MENUMINERMUMMY: return MENUMINERMUMMY;
            case MenuSpriteCharacter.MENUMINERPILGRIM: return MENUMINERPILGRIM;
            case MenuSpriteCharacter.MENUMINERSANTA: return MENUMINERSANTA;
            case MenuSpriteCharacter.MENUMINERSASSY: return MENUMINERSASSY;
            case MenuSpriteCharacter.MENUMINERSWAN: return MENUMINERSWAN;
            case MenuSpriteCharacter.MENUMINERVIKING: return MENUMINERVIKING;
        }
        // Only reached for an integer cast to MenuSpriteCharacter that no case names; the caller
        // receives null.
        return null;
    }

    #endregion

    #region Sprites

    /// <summary>
    /// The grid steps are 0.1181641 in x (width 0.1171875 plus about 0.001) and 0.2363281 in y
    /// (height 0.234375 plus about 0.002). So column 4 sits at x = 4 × 0.1181641 ≈ 0.4726563, and
    /// row 2 at y ≈ 0.4726563. This first entry is the top occupied cell of the three-cell last
    /// column, and it extends to y ≈ 0.7070313.
    /// </summary>
    public static MetroSpriteData MENUMINERANCIENT = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.4726563f, 0.4726563f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERBOY = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.4726563f, 0.2363281f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERBROCK = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.4726563f, 0.0f, 0.1171875f, 0.234375f), 2f, 2f);
	/// <summary>
	/// Column 3 (x ≈ 0.3544922) is full, so its entries run from the top row at y = 0.7089844 down
	/// to y = 0. The entries above them fill the shorter column 4.
	/// </summary>
	public static MetroSpriteData MENUMINERBUNNYHUNTER = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.3544922f, 0.7089844f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERBUNNYPENNY = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.3544922f, 0.4726563f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERCUPID = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.3544922f, 0.2363281f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERDEMODAN = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.3544922f, 0.0f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERDROID = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.2363281f, 0.7089844f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERGIRL = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.2363281f, 0.4726563f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERGOBLIN = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.2363281f, 0.2363281f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERJANE = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.2363281f, 0.0f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERKNIGHTHUNTER = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.1181641f, 0.7089844f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERKNIGHTPENNY = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.1181641f, 0.4726563f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERMUMMY = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.1181641f, 0.2363281f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERPILGRIM = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.1181641f, 0.0f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERSANTA = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.0f, 0.7089844f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERSASSY = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.0f, 0.4726563f, 0.1171875f, 0.234375f), 2f, 2f);
	public static MetroSpriteData MENUMINERSWAN = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.0f, 0.2363281f, 0.1171875f, 0.234375f), 2f, 2f);
	/// <summary>
	/// The last enum member takes the cell at the origin. Reading the entries upward from here,
	/// each column fills y = 0, 0.236, 0.473, 0.709 before moving one column step to the right. The
	/// top row ends at 0.7089844 + 0.234375 ≈ 0.9433594.
	/// </summary>
	public static MetroSpriteData MENUMINERVIKING = new MetroSpriteData("MenuSpriteCharacterMaterial", new Rect(0.0f, 0.0f, 0.1171875f, 0.234375f), 2f, 2f);

    #endregion
}
