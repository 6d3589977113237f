/// <summary>
/// Public string constants for 27 achievement and 9 leaderboard ids, the same counts as the members
/// of AchievementType and LeaderboardType, though nothing here maps one set to the other. The misc
/// and leaderboards headings cover only the first few entries; the remaining achievement and
/// leaderboard constants follow in mixed order, so locate one by its achievement_ or leaderboard_
/// prefix. Because they are const, each value is embedded at compile time wherever it is used, so a
/// caller only sees a changed value once it is rebuilt. A lookup on an id only matches if the
/// string is copied exactly.
/// </summary>
public static class GPGSIds
{	
	public const string achievement_lets_do_this = "YOUR_ACHIEVEMENT_ID_LETS_DO_THIS";
    
    //misc
    public const string achievement_delver = "YOUR_ACHIEVEMENT_ID_DELVER";
    public const string achievement_corporate_director = "YOUR_ACHIEVEMENT_ID_CORPORATE_DIRECTOR";
    public const string achievement_ceo = "YOUR_ACHIEVEMENT_ID_CEO";    
    public const string achievement_master_of_the_abyss = "YOUR_ACHIEVEMENT_ID_MASTER_OF_THE_ABYSS";    
    public const string achievement_spelunker = "YOUR_ACHIEVEMENT_ID_SPELUNKER";
    public const string achievement_demolition_man = "YOUR_ACHIEVEMENT_ID_DEMOLITION_MAN";
    
    //leaderboards
    public const string leaderboard_deepest_exploration = "YOUR_LEADERBOARD_ID_DEEPEST_EXPLORATION";
    public const string leaderboard_most_cash_in_an_exploration = "YOUR_LEADERBOARD_ID_MOST_CASH_IN_AN_EXPLORATION";
    
    public const string achievement_inconcievable = "YOUR_ACHIEVEMENT_ID_INCONCIEVABLE";
    public const string achievement_among_friends = "YOUR_ACHIEVEMENT_ID_AMONG_FRIENDS";
    public const string achievement_sunday_digger = "YOUR_ACHIEVEMENT_ID_SUNDAY_DIGGER";
    public const string achievement_salesman = "YOUR_ACHIEVEMENT_ID_SALESMAN";
    public const string achievement_businessman = "YOUR_ACHIEVEMENT_ID_BUSINESSMAN";
    public const string achievement_adventurer = "YOUR_ACHIEVEMENT_ID_ADVENTURER";
    public const string achievement_lucky = "YOUR_ACHIEVEMENT_ID_LUCKY";   
    public const string leaderboard_most_artifacts = "YOUR_LEADERBOARD_ID_MOST_ARTIFACTS";
    public const string achievement_carpenter = "YOUR_ACHIEVEMENT_ID_CARPENTER";
    public const string achievement_super_lucky = "YOUR_ACHIEVEMENT_ID_SUPER_LUCKY";
    public const string leaderboard_most_coal = "YOUR_LEADERBOARD_ID_MOST_COAL";
    public const string achievement_tinker = "YOUR_ACHIEVEMENT_ID_TINKER";
    public const string leaderboard_deepest_acid_cave = "YOUR_LEADERBOARD_ID_DEEPEST_ACID_CAVE";
    public const string achievement_maxed_out = "YOUR_ACHIEVEMENT_ID_MAXED_OUT";
    public const string leaderboard_museum_stars = "YOUR_LEADERBOARD_ID_MUSEUM_STARS";
    public const string achievement_not_so_fast = "YOUR_ACHIEVEMENT_ID_NOT_SO_FAST";
    public const string achievement_treasure_hunter = "YOUR_ACHIEVEMENT_ID_TREASURE_HUNTER";
    public const string achievement_chain_reaction = "YOUR_ACHIEVEMENT_ID_CHAIN_REACTION";
    public const string achievement_with_a_little_help_from_my_friends = "YOUR_ACHIEVEMENT_ID_WITH_A_LITTLE_HELP_FROM_MY_FRIENDS";
    public const string achievement_experienced_digger = "YOUR_ACHIEVEMENT_ID_EXPERIENCED_DIGGER";
    public const string leaderboard_most_diamond = "YOUR_LEADERBOARD_ID_MOST_DIAMOND";
    public const string achievement_master_digger = "YOUR_ACHIEVEMENT_ID_MASTER_DIGGER";   
    public const string leaderboard_most_gold = "YOUR_LEADERBOARD_ID_MOST_GOLD";
    public const string leaderboard_most_iron = "YOUR_LEADERBOARD_ID_MOST_IRON";   
    public const string achievement_dream_run = "YOUR_ACHIEVEMENT_ID_DREAM_RUN";
    public const string achievement_is_this_real_life = "YOUR_ACHIEVEMENT_ID_IS_THIS_REAL_LIFE";
    public const string achievement_gold_digger = "YOUR_ACHIEVEMENT_ID_GOLD_DIGGER";
}
