/// <summary>
/// Implemented by events that convert themselves into TapjoyIAPEventData.
/// </summary>
public interface ITapjoyEvent 
{
    TapjoyIAPEventData ToTapjoyIAPEventData();
}
