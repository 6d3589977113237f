using System;

public static class EnumUtil {
	// The member with that exact name, or dflt for null, unknown names and undefined numbers.
	public static T Parse<T>(string name, T dflt) where T : struct {
		T value;
		return name != null && Enum.TryParse(name, false, out value) && Enum.IsDefined(typeof(T), value) ? value : dflt;
	}
}
