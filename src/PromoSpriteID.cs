/*
 * Maps each PromoSprite value to a shared MetroSpriteData, which names a rectangle on
 * "PromoSpriteMaterial". Get resolves an id by switching to the matching static field.
 */
using UnityEngine;

public class PromoSpriteID
{
    public enum PromoSprite
    {
        XPROMOEBT,
        POCKETROADTRIPPROMO

    }

    public static MetroSpriteData XPROMOEBT
    = new MetroSpriteData ("PromoSpriteMaterial", new Rect (0f, 0f, 0.6738281f, 0.6035156f), 1f, 1f);

    /// <summary>
    /// Starts at y 0.6054688, just above XPROMOEBT's top edge (0 + 0.6035156), so the two rects
    /// don't overlap.
    /// </summary>
    public static MetroSpriteData POCKETROADTRIPPROMO
    = new MetroSpriteData ("PromoSpriteMaterial", new Rect (0f, 0.6054688f, 0.4013672f, 0.2041016f), 1f, 1f);

    public static MetroSpriteData Get (PromoSprite id)
    {
        switch (id) {
        case PromoSprite.XPROMOEBT:
            return XPROMOEBT;

        case PromoSprite.POCKETROADTRIPPROMO:
            return POCKETROADTRIPPROMO;

        default:
            return null;
        }
    }

}
