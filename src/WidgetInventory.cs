/// <summary>
/// A stock or an amount of a loot item: its picture and the number, along a direction; more pieces
/// may be added after them. Refresh shows the amount again; RefreshOnInventoryChange does so
/// whenever the player's stock of it changes.
/// </summary>
public class WidgetInventory : MetroLayout
{
	private class AmountLabel : MetroLabel
	{
		public void Show(string text)
		{
			SetText(text);
		}
	}

	private Inventory _inventory;
	private MetroIcon _icon;
	private AmountLabel _label;
	private bool _roundNumber;

	public static WidgetInventory Create(Inventory inventory, float scale, Direction direction = Direction.horizontal)
	{
		return New<WidgetInventory>(null).Setup(inventory, scale, 1f, direction);
	}

	protected WidgetInventory Setup(Inventory inventory, float scale, float textScale, Direction direction)
	{
		_inventory = inventory;
		_direction = direction;
		_icon = MetroIcon.Create("LootSpriteTemplate", inventory.LootItem.Texture, 0.5f * scale);
		Add(_icon);
		_label = New<AmountLabel>(MetroStyle.Number);
		_label.SetScale(textScale);
		Add(_label);
		Refresh();
		return this;
	}

	public override void Refresh()
	{
		if (_label != null)
		{
			int amount = _inventory.Amount;
			_label.Show(_roundNumber && amount >= 1000 ? (amount / 1000f).ToString("0.#", System.Globalization.CultureInfo.InvariantCulture) + "K" : amount.ToString());
		}
		base.Refresh();
	}

	public void RefreshOnInventoryChange()
	{
		GameEvents.InventoryChangedEvent -= OnInventoryChanged;
		GameEvents.InventoryChangedEvent += OnInventoryChanged;
	}

	/// <summary>
	/// Thousands shown as 1.2K.
	/// </summary>
	public void SetRoundNumber(bool roundNumber)
	{
		_roundNumber = roundNumber;
		Refresh();
	}

	public void SetHideItemVisual(bool hide)
	{
		_icon.SetActive(!hide);
	}

	private void OnInventoryChanged(Inventory inventory)
	{
		if (inventory == _inventory)
		{
			Refresh();
		}
	}

	private void OnDestroy()
	{
		GameEvents.InventoryChangedEvent -= OnInventoryChanged;
	}
}
