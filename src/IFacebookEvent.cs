/// <summary>
/// Implemented by events that convert themselves into FacebookEventData.
/// </summary>
public interface IFacebookEvent
{
    FacebookEventData ToFacebookEventData();
}
