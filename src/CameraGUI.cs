/// <summary>
/// The camera the menus are drawn by; its view is the screen, 640 x 960 pixels at 20 pixels a unit.
/// </summary>
public class CameraGUI : PrefabSingleton<CameraGUI>
{
	public float ScreenWidth
	{
		get { return 32f; }
	}

	public float ScreenHeight
	{
		get { return 48f; }
	}
}
