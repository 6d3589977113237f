/// <summary>
/// Lists 27 achievements numbered 0 to 26 in declaration order, so inserting a member renumbers
/// every later one.
/// </summary>
public enum AchievementType
{
    adventurer,
    delver,
    spelunker,
    masterAbyss,
    salesman,
    businessman,
    corporate,
    ceo,
    sunday,
    experienced,
    master,
    lucky,
    tinker,
    inconcievable,
    demoman,
    carpenter,
    realLife,
    doThis,
    dreamRun,
    treasureHunter,
    goldDigger,
    chainReaction,
    helpFriends,
    amongFriends,
    maxedOut,
    superLucky,
    notSoFast
}
