/// <summary>
/// The kinds of factory recipe; invalid is zero, so an unset type reads as invalid.
/// </summary>
public enum RecipeType
{
	invalid,
	convertBC,
	convertAnyBC
}
