/*
 * Builds looping sprite animations for tutorial and torch block prefabs. BlockPrefabAnimationData
 * maps each BlockPrefab value to a MetroSpriteAnimated holding named sprites and a clip called
 * "Anim". BlockPrefabAnimator builds the animation chosen for it on Awake, places it under itself
 * at the origin with unit scale, puts the whole hierarchy on the Default layer and plays "Anim".
 * In every clip the frames run from the highest sprite number down to the lowest.
 */
using UnityEngine;


public class BlockPrefabAnimationData {
    /// <summary>
    /// Built once and handed as the same instance to every torch that is created.
    /// </summary>
    private static MetroSpriteAnimation _torchAnim;

    /// <summary>
    /// The static constructor runs once, before the class is first used, so the torch clip is ready
    /// before CreateTorch needs it.
    /// </summary>
    static BlockPrefabAnimationData() {
        _torchAnim = new MetroSpriteAnimation();
        _torchAnim.SetAnimationMode(MetroSpriteAnimationMode.loop);
        _torchAnim.AddFrame("torch02", 0.1f);
        _torchAnim.AddFrame("torch01", 0.1f);
    }

    static MetroSpriteAnimated CreateTutorialDig() {
        MetroSpriteAnimated spriteAnim = MetroSpriteAnimated.Create("TutorialDig", 0.4f);
        spriteAnim.AddSprite("hit01", BlocksPrefabsID.TUTORIALHIT01);
        spriteAnim.AddSprite("hit02", BlocksPrefabsID.TUTORIALHIT02);
        spriteAnim.AddSprite("hit03", BlocksPrefabsID.TUTORIALHIT03);
        spriteAnim.AddSprite("hit04", BlocksPrefabsID.TUTORIALHIT04);

        MetroSpriteAnimation animation = new MetroSpriteAnimation();
        animation.SetAnimationMode(MetroSpriteAnimationMode.loop);
        // Frame names must match the sprite keys registered above; four frames of 0.1 s make a 0.4
        // s cycle.
        animation.AddFrame("hit04", 0.1f);
        animation.AddFrame("hit03", 0.1f);
        animation.AddFrame("hit02", 0.1f);
        animation.AddFrame("hit01", 0.1f);
        spriteAnim.AddAnimation("Anim", animation);

        return spriteAnim;
    }

    static MetroSpriteAnimated CreateTutorialRock() {
        MetroSpriteAnimated spriteAnim = MetroSpriteAnimated.Create("TutorialRock", 0.4f);
        spriteAnim.AddSprite("hit01", BlocksPrefabsID.TUTORIALTWOHIT01);
        spriteAnim.AddSprite("hit02", BlocksPrefabsID.TUTORIALTWOHIT02);
        spriteAnim.AddSprite("hit03", BlocksPrefabsID.TUTORIALTWOHIT03);
        spriteAnim.AddSprite("hit04", BlocksPrefabsID.TUTORIALTWOHIT04);
        spriteAnim.AddSprite("hit05", BlocksPrefabsID.TUTORIALTWOHIT05);

        MetroSpriteAnimation animation = new MetroSpriteAnimation();
        animation.SetAnimationMode(MetroSpriteAnimationMode.loop);
        // hit05 is held twice as long as the other frames, so one cycle lasts 0.6 s.
        animation.AddFrame("hit05", 0.2f);
        animation.AddFrame("hit04", 0.1f);
        animation.AddFrame("hit03", 0.1f);
        animation.AddFrame("hit02", 0.1f);
        animation.AddFrame("hit01", 0.1f);
        spriteAnim.AddAnimation("Anim", animation);

        return spriteAnim;
    }

    static MetroSpriteAnimated CreateTutorialChest() {
        MetroSpriteAnimated spriteAnim = MetroSpriteAnimated.Create("TutorialChest", 0.4f);
        spriteAnim.AddSprite("crate01", BlocksPrefabsID.TUTORIALCRATE01);
        spriteAnim.AddSprite("crate02", BlocksPrefabsID.TUTORIALCRATE02);

        MetroSpriteAnimation animation = new MetroSpriteAnimation();
        animation.SetAnimationMode(MetroSpriteAnimationMode.loop);
        // Two frames of 0.1 s give a 0.2 s cycle.
        animation.AddFrame("crate02", 0.1f);
        animation.AddFrame("crate01", 0.1f);
        spriteAnim.AddAnimation("Anim", animation);

        return spriteAnim;
    }

    static MetroSpriteAnimated CreateTutorialOre() {
        MetroSpriteAnimated spriteAnim = MetroSpriteAnimated.Create("TutorialOre", 0.4f);
        spriteAnim.AddSprite("ore01", BlocksPrefabsID.TUTORIALORE01);
        spriteAnim.AddSprite("ore02", BlocksPrefabsID.TUTORIALORE02);
        spriteAnim.AddSprite("ore03", BlocksPrefabsID.TUTORIALORE03);

        MetroSpriteAnimation animation = new MetroSpriteAnimation();
        animation.SetAnimationMode(MetroSpriteAnimationMode.loop);
        // Three frames of 0.1 s give a 0.3 s cycle.
        animation.AddFrame("ore03", 0.1f);
        animation.AddFrame("ore02", 0.1f);
        animation.AddFrame("ore01", 0.1f);
        spriteAnim.AddAnimation("Anim", animation);

        return spriteAnim;
    }

    static MetroSpriteAnimated CreateTorch() {
        MetroSpriteAnimated spriteAnim = MetroSpriteAnimated.Create("Torch", 0.4f);
        spriteAnim.AddSprite("torch01", BlocksPrefabsID.TORCH01);
        spriteAnim.AddSprite("torch02", BlocksPrefabsID.TORCH02);

        // Reuses the shared static clip instead of building a new one.
        spriteAnim.AddAnimation("Anim", _torchAnim);

        return spriteAnim;
    }

    /// <summary>
    /// Any value without a case is logged and gives null.
    /// </summary>
    public static MetroSpriteAnimated CreateBlockPrefab(BlockPrefab block) {
        switch (block) {
            case BlockPrefab.tutorialDig:
                return CreateTutorialDig();
            case BlockPrefab.tutorialRock:
                return CreateTutorialRock();
            case BlockPrefab.tutorialChest:
                return CreateTutorialChest();
            case BlockPrefab.tutorialOre:
                return CreateTutorialOre();
            case BlockPrefab.torch:
                return CreateTorch();
            default:
                Debug.Log("MetroSpriteAnimated is missing for " + block.ToString());
                break;
        }

        return null;
    }
}


// Script for easy tutorial Prefabs
public class BlockPrefabAnimator : MonoBehaviour {
    /// <summary>
    /// Set in the inspector; it chooses which animation Awake builds.
    /// </summary>
    public BlockPrefab _blockPrefabType;

    void Awake() {
        MetroSpriteAnimated prefAnim = BlockPrefabAnimationData.CreateBlockPrefab(_blockPrefabType);
        // Placed under this object so that it moves with the prefab.
        prefAnim.transform.parent = transform;
        prefAnim.transform.localPosition = new Vector3(0f, 0f, 0f);
        prefAnim.transform.localScale = Vector3.one;

        // GetComponentsInChildren also returns this object and the animation just attached, so
        // every level of the hierarchy ends up on the Default layer.
        foreach (Transform child in GetComponentsInChildren<Transform>()) {
            child.gameObject.layer = LayerMask.NameToLayer("Default");
        }

        // The clip name has to match the "Anim" key each factory method registers.
        prefAnim.PlayAnimation("Anim");
    }
}


/// <summary>
/// Each value needs its own case in CreateBlockPrefab, or it falls through to the null result.
/// </summary>
public enum BlockPrefab
{
    tutorialDig,
    tutorialRock,
    tutorialChest,
    tutorialOre,
    torch
}
