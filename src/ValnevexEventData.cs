/// <summary>
/// Analytics payload; the interfaces only name the type.
/// </summary>
public class ValnevexEventData {
}
