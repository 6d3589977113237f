using UnityEngine;

/// <summary>
/// A manager created on its own GameObject the first time its Instance is asked for.
/// </summary>
public class AutoSingleton<T> : MonoBehaviour where T : AutoSingleton<T>
{
	private static T _instance;

	public static T Instance
	{
		get
		{
			if (!_instance)
			{
				new GameObject(typeof(T).Name).AddComponent<T>();
			}
			return _instance;
		}
	}

	public static bool IsCreated()
	{
		return _instance;
	}

	protected void Awake()
	{
		_instance = (T)this;
		OnAwake();
	}

	protected virtual void OnAwake()
	{
	}
}
