/// <summary>
/// Receives AnalyticEvent instances through its single OnEvent method.
/// </summary>
public interface IEventHandler
{
    void OnEvent(AnalyticEvent evt);
}
