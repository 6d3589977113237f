using System;
using System.Collections.Generic;
using UnityEngine;


public class ConvertBCRecipe : Recipe
{
	private List< BoosterCard > _boosterCards;
	private List< Inventory > _inventories;
	
	
	public ConvertBCRecipe( RecipeConfig config, List< BoosterCard > boosterCards, List< Inventory > inventories ) : base( config )
	{
		_boosterCards = boosterCards;
		_inventories = inventories;
	}
	
	
	public override bool CanBeCrafted()
	{
		bool result = true;
		List< BoosterCard > inventory = AutoSingleton< BoosterCardManager >.Instance.GetInventory();
		foreach( BoosterCard bc in _boosterCards )
		{
			// A card matches only when both ID and Level are equal. Each entry is looked up on its
			// own against the unchanged inventory.
			if( inventory.Find( ( BoosterCard b ) => { return b.ID == bc.ID && b.Level == bc.Level; } ) == null )
			{
				result = false;
				break;
			}
		}
		
		if( result )  //  Check inventories only if bcs are OK.
		{
			foreach( Inventory i in _inventories )
			{
				if( !AutoSingleton< LootManager >.Instance.CanAfford( new Price( i ) ) )
				{
					result = false;
					break;
				}
			}
		}
		
		return result;
	}
	
	public List< BoosterCard > GetBoosterCards()
	{
		return _boosterCards;
	}
	
	public List< Inventory > GetInventories()
	{
		return _inventories;
	}
	
	
	protected override void Consume()
	{
		List< BoosterCard > inventory = AutoSingleton< BoosterCardManager >.Instance.GetInventory();
		foreach( BoosterCard bc in _boosterCards )
		{
			// The matching card from the profile inventory is removed, not the recipe's own
			// instance.
			BoosterCard boosterCard = inventory.Find( ( BoosterCard b ) => { return b.ID == bc.ID && b.Level == bc.Level; } );
			if( boosterCard != null )
			{
				AutoSingleton< BoosterCardManager >.Instance.RemoveBoosterCardFromProfile( boosterCard );
			}
		}
		
		foreach( Inventory i in _inventories )
		{
			// The success and failure callbacks are empty, so the outcome of each expense is not
			// observed here.
			AutoSingleton< LootManager >.Instance.Expense( new Price( i ), delegate(){}, delegate( Price p, Action s, Action f ){} );
		}
	}
	
	protected override WidgetRecipe SetupView()
	{
		return MetroWidgetConvertBCRecipe.Create( this );
	}
}
