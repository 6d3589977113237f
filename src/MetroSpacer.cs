/// <summary>
/// Empty room in a layout (of its mass, or of a fixed size); children added to it are laid over one
/// another in its area.
/// </summary>
public class MetroSpacer : MetroWidget
{
	public static MetroSpacer Create()
	{
		return Create(1f);
	}

	public static MetroSpacer Create(float mass)
	{
		MetroSpacer spacer = New<MetroSpacer>(null);
		spacer.SetMass(mass);
		return spacer;
	}
}
