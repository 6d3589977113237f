/// <summary>
/// Shows and hides the platform's handheld activity indicator through static calls.
/// </summary>
public class ActivityWheel
{
  public static void Show()
  {
    UnityEngine.Handheld.StartActivityIndicator();
  }

  public static void Hide()
  {
    UnityEngine.Handheld.StopActivityIndicator();
  }
}
