/// <summary>
/// Reports whether loading has finished and returns the loaded MetroWidget.
/// </summary>
public interface IWidgetLoader
{
    bool IsLoaded();
    MetroWidget GetLoadedWidget();
}
