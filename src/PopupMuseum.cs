/*
 * Lists the collections in a scrolling viewport that is rebuilt when the inventory changes. The
 * InventoryChangedEvent handler only marks the list dirty, and the next menu update refills it, so
 * several changes before one update cost a single rebuild. Cleanup unsubscribes, so the closed
 * popup stops reacting.
 */
using System.Collections.Generic;

/// <summary>
/// The museum: one row per collection, heaviest first, built again when the loot changes. Until the
/// artifact trade tutorial is seen, the first owned artifact carries its badge.
/// </summary>
public class PopupMuseum : MetroPopupPage
{
	private MetroViewport _viewport;
	private bool _dirty;

	public PopupMuseum Setup()
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout layout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(layout);
		layout.Add(MetroLabel.Create("txt_otherMuseum"));
		_viewport = MetroViewport.Create(MetroStyle.ViewportMaskBeige, MetroSkin.ClippedGUILayer1);
		_viewport.SetMass(9f);
		layout.Add(_viewport);
		GameEvents.InventoryChangedEvent += OnInventoryChanged;
		Fill();
		return this;
	}

	private void OnInventoryChanged(Inventory inventory)
	{
		_dirty = true;
	}

	protected override void OnMenuUpdate()
	{
		if (_dirty)
		{
			_dirty = false;
			Fill();
		}
	}

	protected override void Cleanup()
	{
		GameEvents.InventoryChangedEvent -= OnInventoryChanged;
	}

	private void Fill()
	{
		_viewport.Clear();
		MetroSlider slider = MetroSlider.Create(Direction.vertical, 2.5f);
		_viewport.Add(slider);
		bool tutorial = !AutoSingleton<TutorialManager>.Instance.IsSeen(TutorialType.firstTradeArtifact);
		List<CollectionConfig> collections = Databases.CollectionDB.GetConfigs();
		// Subtracting a from b gives descending order: weights 5 and 2 compare as 3, so 5 sorts
		// first.
		collections.Sort((a, b) => b.Weight - a.Weight);
		for (int i = 0; i < collections.Count; i++)
		{
			List<Inventory> items = AutoSingleton<CollectionManager>.Instance.GetItems(collections[i].CollectionID);
			bool owned = items.Exists(item => item.Amount > 0);
			slider.Add(WidgetCollection.Create(i, collections[i], items, tutorial && owned));
			// Once a collection is owned, tutorial turns false for every later row, so only the
			// first owned one gets the badge: owned flags false, true, true badge only the second.
			tutorial &= !owned;
		}
		Reflow();
	}
}
