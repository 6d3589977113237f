using System.Collections;

/// <summary>
/// The factory recipes, from Configs/Recipes.json: RecipeType, Title, IngredientsData (a JSON
/// object, see RecipesManager) and Rewards (an id of the rewards table).
/// </summary>
public class RecipeDB : ConfigDatabase<RecipeConfig>
{
	public RecipeDB() : base("Recipes")
	{
	}

	protected override RecipeConfig Parse(string id, object row)
	{
		Hashtable h = (Hashtable)row;
		RecipeConfig config = new RecipeConfig();
		config.RecipeId = id;
		config.RecipeType = EnumUtil.Parse(JsonUtil.ExtractString(h, "RecipeType"), RecipeType.invalid);
		config.Title = JsonUtil.ExtractString(h, "Title");
		config.IngredientsData = ((Hashtable)h["IngredientsData"]).toJson();
		config.Rewards = RewardFactory.Create(JsonUtil.ExtractString(h, "Rewards"));
		return config;
	}
}
