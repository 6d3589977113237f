using System;
using System.Collections.Generic;
using System.Linq;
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
		List< BoosterCard > inventory = new List< BoosterCard >( AutoSingleton< BoosterCardManager >.Instance.GetInventory() );
		foreach( BoosterCard bc in _boosterCards )
		{
			// A card matches only when both ID and Level are equal. Each match is taken out of a
			// copy of the inventory, so one owned card never stands for two entries.
			BoosterCard match = inventory.Find( ( BoosterCard b ) => { return b.ID == bc.ID && b.Level == bc.Level; } );
			if( match == null )
			{
				result = false;
				break;
			}
			inventory.Remove( match );
		}
		
		if( result )  //  Check inventories only if bcs are OK.
		{
			foreach( Inventory i in _inventories )
			{
				// Entries of the same item are checked together, as Consume pays them all.
				int amount = _inventories.FindAll( ( Inventory j ) => { return j.LootItem.Equals( i.LootItem ); } ).Sum( ( Inventory j ) => { return j.Amount; } );
				if( !AutoSingleton< LootManager >.Instance.CanAfford( new Price( i.LootItem, amount ) ) )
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
			// The success and failure callbacks are empty: CanBeCrafted has checked that all the
			// expenses can be paid together.
			AutoSingleton< LootManager >.Instance.Expense( new Price( i ), delegate(){}, delegate( Price p, Action s, Action f ){} );
		}
	}
	
	protected override WidgetRecipe SetupView()
	{
		return MetroWidgetConvertBCRecipe.Create( this );
	}
}
