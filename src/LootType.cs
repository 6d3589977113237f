/// <summary>
/// Loot categories; ore is 0 and therefore the default, and invalid is 7.
/// </summary>
public enum LootType
{
    ore,
    util,
    artifact,
    chest,
    energyUpgrade,
    ert2,
    factory,
    invalid
}
