/// <summary>
/// Implemented by events that convert to ValnevexEventData.
/// </summary>
public interface IValnevexEvent
{
    ValnevexEventData ToValnevexEventData();
}
