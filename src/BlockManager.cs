/*
 * Persistent singleton that reacts to cards added to the profile. It raises a new-block-unlocked
 * event when a card affects a block type whose origin distribution needs unlocking, and that card
 * is the first of its kind in the inventory.
 */
using System.Collections.Generic;
using UnityEngine;


public class BlockManager : AutoSingleton<BlockManager> {
    protected override void OnAwake() {
        DontDestroyOnLoad(gameObject);
        // Paired with the unsubscription in OnDestroy; DontDestroyOnLoad keeps the handler alive
        // across scene loads.
        GameEvents.CardAddedToProfileEvent += OnCardAddedToProfile;
    }

    void OnDestroy() {
        GameEvents.CardAddedToProfileEvent -= OnCardAddedToProfile;
    }

    void OnCardAddedToProfile(BoosterCard card) {
	    BlockType newBlockType = card.BlockTypeDistributionAffected();
	    
	    // none means the card touches no block distribution.
	    if (newBlockType != BlockType.none) {
		    MineBlockDistributionConfig originDistribution = Databases.BlockDistributionDB.GetMineBlockDistributionConfig("origin");
		    if (originDistribution.ContainsKey(newBlockType)) {
				bool mustBeUnlocked = false;
				originDistribution[newBlockType].ForEach(r => {
					// A single entry that must be unlocked is enough to mark the type.
					mustBeUnlocked = mustBeUnlocked || r.MustBeUnlocked;
				});
				
				if (mustBeUnlocked) {
					List<BoosterCard> inventory = AutoSingleton<BoosterCardManager>.Instance.GetInventory();
					// currently we compare with the amounts (to count) which are already increased => and thus == 1
					if (inventory.FindAll(c => c.BlockTypeDistributionAffected() == newBlockType).Count == 1) {
   						GameEvents.OnNewBlockUnlocked(newBlockType);
					}
				}
		    }
	    }
    }
}
