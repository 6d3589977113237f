using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A deck of up to three booster cards, with the cooldown timer that starts when it is used in a
/// run. Cards are compared by id and level, as the picker offers the player's own copies.
/// </summary>
public class LoadoutsSlot
{
	private const int CardsMax = 3;
	public readonly int Index;
	private List<BoosterCard> _cards = new List<BoosterCard>();

	public Timer Timer { get; set; }

	public LoadoutsSlot(int index)
	{
		Index = index;
	}

	public LoadoutsSlot(LoadoutsSlot copyFrom)
	{
		Index = copyFrom.Index;
		_cards.AddRange(copyFrom._cards);
		Timer = copyFrom.Timer;
	}

	public List<BoosterCard> GetBoosterCards()
	{
		return _cards;
	}

	/// <summary>
	/// Replaces the cards and saves the loadouts.
	/// </summary>
	public void SetCards(List<BoosterCard> cards)
	{
		_cards = new List<BoosterCard>(cards);
		AutoSingleton<LoadoutsManager>.Instance.Save();
	}

	public bool Contains(BoosterCard card)
	{
		return Find(card) != null;
	}

	public void AddCard(BoosterCard card)
	{
		_cards.Add(card);
	}

	public void RemoveCard(BoosterCard card)
	{
		_cards.Remove(Find(card));
	}

	private BoosterCard Find(BoosterCard card)
	{
		return _cards.Find(c => c.ID == card.ID && c.Level == card.Level);
	}

	public bool HasEmptySlot()
	{
		return _cards.Count < CardsMax;
	}

	/// <summary>
	/// Whether the timer can be trusted: there is none, or the clock is validated.
	/// </summary>
	public bool IsTimerValid()
	{
		return Timer == null || AutoSingleton<TimerManager>.Instance.IsValidated();
	}

	/// <summary>
	/// Whether the deck can be used: no cooldown, or one that has ended on the validated clock.
	/// </summary>
	public bool IsTimerDone()
	{
		TimerManager timerManager = AutoSingleton<TimerManager>.Instance;
		return Timer == null || (timerManager.IsValidated() && timerManager.GetCurrentValidatedTime() >= Timer.End);
	}

	public string GetRemainingTimeString(DateTime now)
	{
		return TimeUtil.FormatBuilder(Timer != null ? (float)(Timer.End - now).TotalSeconds : 0f);
	}

	/// <summary>
	/// What ending the cooldown now costs.
	/// </summary>
	public Price GetSkippingPrice()
	{
		return Price.FromJsonData(Databases.KeyValueDB.Get<Hashtable>("LOADOUTS_SKIP_PRICE", null));
	}
}
