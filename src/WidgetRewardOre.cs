/*
 * Reward widget that shows an inventory through a WidgetInventory and reports that it needs no
 * tap.
 */
using UnityEngine;

public class WidgetRewardOre : WidgetReward
{
	public static WidgetRewardOre Create(Inventory inventory, bool useReveal, bool roundNumber, float scale, Direction dir)
	{
		GameObject go = new GameObject(typeof(WidgetRewardOre).ToString());
		return go.AddComponent<WidgetRewardOre>().Setup(inventory, useReveal, roundNumber, scale, dir);
	}
	WidgetRewardOre Setup(Inventory inventory, bool useReveal, bool roundNumber, float scale, Direction dir)
	{
		// The inventory is sized at four times the given scale; for example scale 0.5 gives 2.
		WidgetInventory inventoryWidget = WidgetInventory.Create(inventory, 4 * scale, dir); 
		inventoryWidget.SetRoundNumber(roundNumber);
		Add(inventoryWidget);
		return this;
	}
	public override bool NeedTap() 
	{
		return false;
	}
}
