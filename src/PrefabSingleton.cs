/// <summary>
/// A manager that the game builds from a prefab; with no prefabs here it is created like an
/// AutoSingleton, on its own GameObject at first use.
/// </summary>
public class PrefabSingleton<T> : AutoSingleton<T> where T : PrefabSingleton<T>
{
}
