/*
 * A recipe that converts one spare booster card of its Rarity: it can be crafted while
 * BoosterCardManager reports any superfluous card of that rarity, and consuming removes whichever
 * card the caller put in BoosterCard.
 */
using UnityEngine;


public class ConvertAnyBCRecipe : Recipe
{
	public ConvertAnyBCRecipe( RecipeConfig config, Rarity rarity ) : base( config )
	{
		this.Rarity = rarity;
	}
	
	
	public Rarity Rarity { get; private set; }
	
	public BoosterCard BoosterCard { get; set; }
	
	
	public override bool CanBeCrafted()
	{
		var superfluousBCs = AutoSingleton< BoosterCardManager >.Instance.GetSuperfluousInventory( Rarity );
		return superfluousBCs.Count > 0;
	}
	
	protected override void Consume()
	{
		// With no card chosen, nothing is removed, yet Craft still hands out the rewards.
		if( BoosterCard != null )
		{
			AutoSingleton< BoosterCardManager >.Instance.RemoveBoosterCardFromProfile( BoosterCard );
		}
	}
	
	protected override WidgetRecipe SetupView()
	{
		return MetroWidgetConvertAnyBCRecipe.Create( this );
	}
}
