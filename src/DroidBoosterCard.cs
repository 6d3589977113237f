/// <summary>
/// CHARACTER_DROID: the droid's power lasts Duration seconds.
/// </summary>
public class DroidBoosterCard : BoosterCard
{
	public readonly float Duration;

	public DroidBoosterCard(string cardId, int level, float duration) : base(cardId, level)
	{
		Duration = duration;
	}
}
