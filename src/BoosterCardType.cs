/// <summary>
/// invalid is last, not zero, so an unset card reads as distribution.
/// </summary>
public enum BoosterCardType
{
    // Regular Cards
    distribution,
    loot,
    rigged,
    salesman,
    super,

    // Energy Pack Cards
    pick_durability,
    pick_heal,
    grenade_bonus,
    dynamite_strength,
    drill_strength,
    crate_ore,
    crate_artifact,
    crate_radar,
    gas_movements,
    bomb_strength,

    // Level 3 Cards
    dark_pact,
    ore_bombs,
    ore_heal,

    // Card Rewards
    banks,
    arrow_strength,

    character, //Only for Discovery Phase Character Loot Box

    //Placeholder for when a card is not up
    invalid
}
