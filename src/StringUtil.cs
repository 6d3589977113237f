public static class StringUtil {
	// The first length characters followed by "..." when the text is longer.
	public static string Trunc(string text, int length) {
		return text == null || text.Length <= length ? text : text.Substring(0, length) + "...";
	}
}
