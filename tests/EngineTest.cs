using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of every test: a fresh engine stand-in (no objects, time at zero, a seeded Random) with
/// PlayerPrefs in a temporary folder of its own.
/// </summary>
public abstract class EngineTest : IDisposable
{
	protected readonly string DataPath = Path.Combine(Path.GetTempPath(), "minegame-tests", Guid.NewGuid().ToString("N"));

	protected EngineTest()
	{
		Directory.CreateDirectory(DataPath);
		EngineHost.Reset(DataPath);
		Preference.Load();
		UnityEngine.Random.InitState(1234);
	}

	/// <summary>
	/// The player's stock of a loot item.
	/// </summary>
	protected static int Stock(string id)
	{
		return AutoSingleton<LootManager>.Instance.Get(LootItemFactory.Create(id)).Amount;
	}

	public void Dispose()
	{
		// Popped pages run their Cleanup, which unsubscribes them from the static events.
		if (AutoSingleton<MetroMenuStack>.IsCreated())
		{
			AutoSingleton<MetroMenuStack>.Instance.Clear();
		}
		EngineHost.Reset(DataPath);
		Directory.Delete(DataPath, true);
	}
}
