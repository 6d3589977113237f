using System.Collections.Generic;
using UnityEngine;
using System;
using System.Linq;
     
/// <summary>
/// A list of mission rules for one mission type; the copy constructor gives a separate list so
/// rules can be removed without touching the source.
/// </summary>
public class MissionConfig : List<MissionRule>
{
    public MissionConfig() {}
    public MissionConfig(MissionConfig config) : base(config){}
}

public class MissionManager : AutoSingleton<MissionManager>
{
	/// <summary>
	/// Returns null when missions are locked, when no rule has a target block usable in this mine,
	/// when the reward list is null or empty, or when the type is unknown.
	/// </summary>
	public Mission CreateMission(MineConfig mineConfig, Dictionary<string,MissionConfig> missionConfigs)		
	{
        if (!AreMissionsUnlocked())
        {
            return null;
        }


		Dictionary<string, MissionConfig> missionGroups = new Dictionary<string, MissionConfig>();
        foreach (var c in missionConfigs)
        {
            // Each group is copied because unusable rules and empty groups are removed below; the
            // caller's dictionary keeps all its rules.
            missionGroups[c.Key] = new MissionConfig(c.Value);
        }
        // Ok our Dictionary is basically a copy of missionConfigs 
        // if the list of rules is empty or all items generated out of the list cannot be found in a particular mine
        // then remove the entry

        // pick a mission type randomly from the set
        List<string> missionTypes = new List<string>(missionGroups.Keys);
        string	randomMissionType	= string.Empty;
	    List<BlockType> usableTargetBlocks = new List<BlockType>();

	    if (missionGroups.Count > 0)
	    {
            int randomIndex = -1;
	        // Each pass either breaks with a usable rule or removes one rule or one empty group,
	        // so the loop ends once the groups run out.
	        do
	        {
                // Keys are re-read each pass because groups may have been removed on the previous
                // one.
                missionTypes = new List<string>(missionGroups.Keys);
                randomIndex = UnityEngine.Random.Range(0, missionTypes.Count);
                randomMissionType = missionTypes[randomIndex];

                // pick the first rule, now check if the target blocks for the given rule is available to the player in the current mine
                if (missionGroups[randomMissionType].Count > 0)
                {
                    randomIndex = UnityEngine.Random.Range(0, missionGroups[randomMissionType].Count);
                    MissionRule rule = missionGroups[randomMissionType][randomIndex];

                    usableTargetBlocks.Clear();
                    usableTargetBlocks.AddRange(rule.TargetBlocks);
                    FilterOutNonUsedBlocks(usableTargetBlocks, mineConfig);
                    if (usableTargetBlocks.Count > 0)
                    {
                        // randomIndex still holds the rule's index, which the check below relies
                        // on.
                        break;
                    }
                    else
                    {
                        // remove this rule from the list because it cannot be achieved
                        missionGroups[randomMissionType].Remove(rule);
                        // A negative index keeps the loop going and marks that no rule was picked.
                        randomIndex = -1;
                    }
                }
                else
                {
                    missionGroups.Remove(randomMissionType);
                    randomIndex = -1;
                }

	        } while (randomIndex<0 && missionGroups.Count>0);

            // Only true after the break above, leaving randomIndex pointing at the usable rule.
            if (randomIndex >=0 && missionGroups.Count > 0 && missionGroups.ContainsKey(randomMissionType))
            {
                MissionRule pickedMissionRule = missionGroups[randomMissionType][randomIndex];

                float currPickDurability         = AutoSingleton<PickManager>.Instance.GetCurrentPickDurability();
                float pickDurabilityConfigMinimum = Databases.PickDB.GetDurabilityMin();   // Load from config
                float pickDurabilityConfigMaximum = Databases.PickDB.GetDurabilityMax();   // Load from config

                // We'll use this value to lerp our mission goal and bounty point
                var missionDifficultyMultiplier = (currPickDurability - pickDurabilityConfigMinimum) / (pickDurabilityConfigMaximum - pickDurabilityConfigMinimum);
                var missionGoal = Mathf.RoundToInt(Mathf.Lerp(pickedMissionRule.ObjectiveMin, pickedMissionRule.ObjectiveMax, missionDifficultyMultiplier));
                var missionBounty = Mathf.RoundToInt(Mathf.Lerp(pickedMissionRule.RewardMin, pickedMissionRule.RewardMax, missionDifficultyMultiplier));


                List<Reward> rewards = RewardFactory.Create(pickedMissionRule.RewardId);

                if (rewards == null)
                {
                    Debug.LogWarning("Unable to parse reward list for mission: " + randomMissionType);
                    return null;
                }

                // Only ore rewards take the scaled bounty; other reward kinds keep their own
                // amounts.
                foreach (var reward in rewards)
                {
                    var oreReward = reward as OreReward;
                    if (oreReward != null)
                    {
                        oreReward.Inventory.Amount = missionBounty;
                    }
                }

                if (usableTargetBlocks.Count > 0 && rewards.Count > 0)
                {
                    switch (randomMissionType)
                    {
                        case "Gather":
                            // Only the first reward is passed on, even when the factory returns
                            // several.
                            return MissionGather.Create(usableTargetBlocks, missionGoal, rewards[0]);
                        case "Use":
                        // "Use" falls through to the same destroy mission as "Destroy".
                        case "Destroy":
                            return MissionDestroy.Create(usableTargetBlocks, missionGoal, rewards[0]);

                        default:
                            Debug.Log("Mission: type is invalid " + randomMissionType);
                            break;
                    }
                }
            }
	    }

		
        Debug.LogWarning("Something went wrong while generating missions..."+mineConfig.DisplayName);
		return null; 
	}
    /// <summary>
    /// Trims the list in place and returns that same list. Walks backwards so RemoveAt does not
    /// skip entries.
    /// </summary>
    static List<BlockType> FilterOutNonUsedBlocks(List<BlockType> blocks, MineConfig mineConfig)
    {
        MineBlockDistributionConfig blockDistribution = Databases.BlockDistributionDB.GetMineBlockDistributionConfig(mineConfig.MineID);

        //It is assumed the distribution boosters have already been applied to AppConfig so its not part of this query
        List<DistributionBoosterCard> distCards = AutoSingleton<BoosterCardManager>.Instance.GetAllDistributionCard();

        // loop in Blocks, from specific rule in config
        for (int i = blocks.Count - 1; i >= 0; i--)
        {
            BlockType blockType = blocks[i];
            float blockBonus = 0;

            // For when only one mission block is available
            BlockType filteredBlock = MineGenerator.FilterBlockType(blockType, mineConfig);
            // Any block that the mine maps to a concrete type replaces the whole list with that
            // single block and ends the scan.
            if (filteredBlock != BlockType.WILD)
            {
                blocks.Clear();
                blocks.Add(filteredBlock);
                break;
            }

            if (blockDistribution.ContainsKey(blockType))
            {
                // the total distribution of blocks
                foreach (var blockRule in blockDistribution[blockType])
                {
                    // lets find if the currently used Pick has this type of block on bonus, this value will be used in extracting it
                    var hasPickBonus = distCards.Find((c) => { return c.BlockTypeDistributionAffected() == blockType; }) != null;

                    // * Check the bonus... if required
                    if (blockRule.MustBeUnlocked && !hasPickBonus)
                        continue;
                    
                    // Sums every rule that applies; rules marked MustBeUnlocked count only while a
                    // distribution card affects this block type.
                    blockBonus += blockRule.Value;
                } // each rule
            }
            else
            {
                // Block types absent from the distribution are kept.
                blockBonus = 1; // some other block type such as mega
            }

            // A block with no positive total distribution cannot appear in this mine, so it is
            // dropped.
            if (blockBonus <= 0f)
            {
                blocks.RemoveAt(i);
            }

        } // each block rule

        return blocks;
    } // FilterOutNonUsedBlocks
	
	private bool AreMissionsUnlocked()
	{
        // The unlock level comes from the key-value config, defaulting to 5 when the key is
        // absent.
        return (AutoSingleton<PlayerLevelManager>.Instance.Current.Level >= Databases.KeyValueDB.Get<int>("LEVEL_UNLOCK_MISSION", 5));
	} // AreMissionsUnlocked
}
