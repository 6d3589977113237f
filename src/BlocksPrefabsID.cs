/*
 * Maps each value of the BlocksPrefabs enum to one shared MetroSpriteData instance that points at
 * a sub-rectangle of the "BlocksPrefabsMaterial" material. Callers pass an enum value to Get,
 * which returns the matching public static field. The fields are built by static initializers, so
 * they already exist when Get first reads them. Every rectangle here has the same size and the
 * same last two constructor arguments; only the x/y offsets differ.
 */
using UnityEngine;

public class BlocksPrefabsID
{
    #region Variables

    /// <summary>
    /// Adding a member here also needs a matching static field and a case in Get, otherwise Get
    /// returns null for it.
    /// </summary>
    public enum BlocksPrefabs
    {
        TORCH01,
        TORCH02,
        TUTORIALCRATE01,
        TUTORIALCRATE02,
        TUTORIALHIT01,
        TUTORIALHIT02,
        TUTORIALHIT03,
        TUTORIALHIT04,
        TUTORIALORE01,
        TUTORIALORE02,
        TUTORIALORE03,
        TUTORIALTWOHIT01,
        TUTORIALTWOHIT02,
        TUTORIALTWOHIT03,
        TUTORIALTWOHIT04,
        TUTORIALTWOHIT05,
    }

    #endregion

    #region Functions

    /// <summary>
    /// Returns the object currently held in the named static field, read at call time, so
    /// reassigning a field changes what later calls get. The same instance goes to every caller, so
    /// changes made through one reference are seen by all.
    /// </summary>
    public static MetroSpriteData Get(BlocksPrefabs id)
    {
        switch (id)
        {
            case BlocksPrefabs.TORCH01: return TORCH01;
            case BlocksPrefabs.TORCH02: return TORCH02;
            case BlocksPrefabs.TUTORIALCRATE01: return TUTORIALCRATE01;
            case BlocksPrefabs.TUTORIALCRATE02: return TUTORIALCRATE02;
            case BlocksPrefabs.TUTORIALHIT01: return TUTORIALHIT01;
            case BlocksPrefabs.TUTORIALHIT02: return TUTORIALHIT02;
            case BlocksPrefabs.TUTORIALHIT03: return TUTORIALHIT03;
            case BlocksPrefabs.TUTORIALHIT04: return TUTORIALHIT04;
            case BlocksPrefabs.TUTORIALORE01: return TUTORIALORE01;
            case BlocksPrefabs.TUTORIALORE02: return TUTORIALORE02;
            case BlocksPrefabs.TUTORIALORE03: return TUTORIALORE03;
            case BlocksPrefabs.TUTORIALTWOHIT01: return TUTORIALTWOHIT01;
            case BlocksPrefabs.TUTORIALTWOHIT02: return TUTORIALTWOHIT02;
            case BlocksPrefabs.TUTORIALTWOHIT03: return TUTORIALTWOHIT03;
            case BlocksPrefabs.TUTORIALTWOHIT04: return TUTORIALTWOHIT04;
            case BlocksPrefabs.TUTORIALTWOHIT05: return TUTORIALTWOHIT05;
        }
        // Reached only for an integer cast to BlocksPrefabs that matches no case; callers must be
        // ready for null.
        return null;
    }

    #endregion

    #region Sprites

    /// <summary>
    /// Cells are 0.15625 wide and 0.3125 high on a grid whose steps are 0.16015625 in x and
    /// 0.3203125 in y (cell size plus a small gap). For example, row 2 starts at 2 × 0.3203125 =
    /// 0.640625 and ends at 0.953125, still below 1.
    /// </summary>
    public static MetroSpriteData TORCH01 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.0f, 0.0f, 0.15625f, 0.3125f), 0.5f, 2f);
	public static MetroSpriteData TORCH02 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
	public static MetroSpriteData TUTORIALCRATE01 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
	/// <summary>
	/// Three cells per column (y = 0, 0.3203125, 0.640625), so the fourth entry moves to the next
	/// column at x ≈ 0.16015625 and restarts at y = 0.
	/// </summary>
	public static MetroSpriteData TUTORIALCRATE02 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.1601563f, 0.0f, 0.15625f, 0.3125f), 0.5f, 2f);
	public static MetroSpriteData TUTORIALHIT01 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
	public static MetroSpriteData TUTORIALHIT02 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
	public static MetroSpriteData TUTORIALHIT03 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.3203125f, 0.0f, 0.15625f, 0.3125f), 0.5f, 2f);
	public static MetroSpriteData TUTORIALHIT04 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
	public static MetroSpriteData TUTORIALORE01 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
	public static MetroSpriteData TUTORIALORE02 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.4804688f, 0.0f, 0.15625f, 0.3125f), 0.5f, 2f);
	public static MetroSpriteData TUTORIALORE03 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
	public static MetroSpriteData TUTORIALTWOHIT01 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
	public static MetroSpriteData TUTORIALTWOHIT02 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.640625f, 0.0f, 0.15625f, 0.3125f), 0.5f, 2f);
	/// <summary>
	/// This entry sits in the column at x ≈ 0.8007813 (ending near 0.957), while the next two go
	/// back to x = 0.640625. The layout therefore does not follow enum order, and a rectangle
	/// cannot be computed from an enum index.
	/// </summary>
	public static MetroSpriteData TUTORIALTWOHIT03 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.8007813f, 0.0f, 0.15625f, 0.3125f), 0.5f, 2f);
	public static MetroSpriteData TUTORIALTWOHIT04 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
	public static MetroSpriteData TUTORIALTWOHIT05 = new MetroSpriteData("BlocksPrefabsMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);

    #endregion
}
