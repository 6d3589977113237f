/// <summary>
/// Stretch modes; none is 0 and therefore the default.
/// </summary>
public enum MetroStretch {
	none,
	height,
	width,
	full,
	fullRatio
};
