/// <summary>
/// Something drawn behind a widget's content (AddBackground); the widget keeps one at a time.
/// </summary>
public abstract class MetroBackground
{
}
