/// <summary>
/// Miner ids; boy is 0 and therefore the default, not invalid, which sits last at 20 and shifts if
/// members are added before it.
/// </summary>
public enum MinerId
{
    boy,
    droid,    
    girl,
    goblin,
    mummy,
    viking,
    pilgrim,
    demoDan,
    ancientOne,
    santa,
    cupid,
    swan,
    jane,
    brock,
    sassy,
    bunnyPenny,
    bunnyHunter,
    knightPenny,
    knightHunter,
    puppy,    
    invalid,
}
