/// <summary>
/// Steps the mine camera's speed through slow, normal and fast; the choice is kept in the settings.
/// </summary>
public class ButtonCameraSpeed : MetroButton
{
	private static readonly float[] Speeds = { 0.5f, 1f, 1.5f };
	private static readonly string[] Labels = { "txt_cameraSpeedSlow", "txt_cameraSpeedNormal", "txt_cameraSpeedFast" };

	public static ButtonCameraSpeed Create(MetroStyle style)
	{
		ButtonCameraSpeed button = New<ButtonCameraSpeed>(style);
		button.ShowSpeed();
		button.OnButtonClicked += button.NextSpeed;
		return button;
	}

	private int SpeedIndex()
	{
		return System.Math.Max(0, System.Array.IndexOf(Speeds, AutoSingleton<PersistenceManager>.Instance.CameraSpeed));
	}

	private void NextSpeed()
	{
		AutoSingleton<PersistenceManager>.Instance.CameraSpeed = Speeds[(SpeedIndex() + 1) % Speeds.Length];
		ShowSpeed();
	}

	private void ShowSpeed()
	{
		Clear();
		Add(MetroLabel.Create(Labels[SpeedIndex()]));
		Reflow();
	}
}
