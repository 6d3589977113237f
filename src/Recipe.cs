/*
 * Runs the shared crafting flow for every recipe kind. Craft asks the subclass's CanBeCrafted,
 * then runs Consume followed by Give. If the recipe cannot be crafted, the static shortage handler
 * set by ConfigureView receives a price built from the ingredients data, plus a callback that
 * retries Craft. Each recipe builds its cell view once, through SetupView.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class RecipeConfigEqualityComparer : IEqualityComparer< RecipeConfig >
{
	/// <summary>
	/// Two configs are equal when their RecipeId matches, whatever their other fields hold.
	/// </summary>
	public bool Equals( RecipeConfig x, RecipeConfig y )
	{
		return x.RecipeId == y.RecipeId;
	}

	public int GetHashCode( RecipeConfig obj )
	{
		return obj.RecipeId.GetHashCode();
	}
}


public struct RecipeConfig
{
	public static RecipeConfig Invalid = new RecipeConfig() { RecipeId = string.Empty, RecipeType = RecipeType.invalid, IngredientsData = string.Empty, Rewards = new List< Reward >(), CookingTime = 1.0f, Title = string.Empty, AlwaysShown = false };

	public string RecipeId;
	public RecipeType RecipeType;
	public string IngredientsData;
	public List< Reward > Rewards;
	public float CookingTime;
	public string Title;
	public bool AlwaysShown;
}


public class Recipe
{
	/// <summary>
	/// These are static, so every recipe shares them and the latest ConfigureView call replaces
	/// them.
	/// </summary>
	private static Action OnCrafted;
	private static Action< Price, Action, Action > OnNotEnoughIngredients;
	
	
	public Recipe( RecipeConfig config )
	{
		this.Config = config;
	}
	
	
	public RecipeConfig Config { get; protected set; }
	
	
	public virtual bool CanBeCrafted()
	{
		return false;
	}
	
	public bool Craft()
	{
		if( CanBeCrafted() )
		{
			Consume();
			return Give();
		}

		if( OnNotEnoughIngredients != null )
		{
			Price price = PriceFromIngredients();
			Action onSuccess = delegate()
			{
				// The retry runs the whole check again, so OnCrafted fires only if the retried
				// Craft returns true.
				if( Craft() && OnCrafted != null )
				{
					OnCrafted();
				}
			};
			Action onFailure = delegate(){};
			OnNotEnoughIngredients( price, onSuccess, onFailure );
		}
		return false;
	}
		
	public void ConfigureView( System.Object[] args )
	{
		// Index 0 must hold an Action and index 1 the shortage handler, or these casts throw.
		OnCrafted = (Action)args[ 0 ];
		OnNotEnoughIngredients = (Action< Price, Action, Action >)args[ 1 ];
	}
	
	
	protected virtual void Consume()
	{
		// Subclass should override.
	}
	
	protected Price PriceFromIngredients()
	{
		return RecipesManager.PriceFromIngredients( Config.IngredientsData );
	}
	
	protected virtual bool Give()
	{
		return RecipesManager.Instance.ProvideReward( Config.Rewards );
	}
	
	
	#region Cell controller
	
	protected virtual WidgetRecipe SetupView()
	{
		return null;
	}
	
	public WidgetRecipe RecipeCell
	{
		get;
		protected set;
	}
	
	public void ConfigureRecipeCell( System.Object[] args )
	{
		// The view is built once; later calls only run Setup on it again.
		if ( RecipeCell == null )
		{
			RecipeCell = SetupView();
		}
		RecipeCell.Setup( this, args );
	}
	
	#endregion
}
