using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class BoosterCardTests : EngineTest
{
	[Fact]
	public void EveryKindReadsItsLevelsEntryTheLevelIsClampedAndAnUnknownKindIsInvalid()
	{
		Databases.Load();
		foreach (BoosterCardConfig config in Databases.BoosterCardDB.GetConfigs())
		{
			Hashtable data = config.Data.hashtableFromJson();
			foreach (int level in new[] { 0, 2, 5, 9 })
			{
				BoosterCard card = BoosterCardFactory.Create(config.ID, level);
				int read = Math.Clamp(level, 1, 5);
				Assert.Equal(read, card.Level);
				Assert.Equal(config.Rarity, card.Rarity);
				List<float> values = card.GetType().GetFields().Where(f => f.DeclaringType != typeof(BoosterCard) && (f.FieldType == typeof(int) || f.FieldType == typeof(float)))
					.Select(f => Convert.ToSingle(f.GetValue(card))).ToList();
				foreach (DictionaryEntry entry in data)
				{
					ArrayList perLevel = entry.Value as ArrayList;
					object expected = perLevel == null ? entry.Value : perLevel[0] is string ? null : perLevel[read - 1];
					if (expected is long || expected is double)
					{
						Assert.Contains(Convert.ToSingle(expected), values);
					}
				}
			}
		}
		Assert.Same(BoosterCard.Invalid, BoosterCardFactory.Create("NO_SUCH_CARD", 3));
	}

	[Fact]
	public void TheFirstCardOfABlockThatMustBeUnlockedAnnouncesTheBlock()
	{
		ScreenText.Boot();
		List<BlockType> unlocked = new List<BlockType>();
		Action<BlockType> listen = unlocked.Add;
		GameEvents.NewBlockUnlockedEvent += listen;
		BoosterCardManager cards = AutoSingleton<BoosterCardManager>.Instance;
		cards.AddBoosterCard(BoosterCardFactory.Create("DISTRIBUTION_COAL", 1));
		cards.AddBoosterCard(BoosterCardFactory.Create("CRATE_ORE", 1));
		cards.AddBoosterCard(BoosterCardFactory.Create("DISTRIBUTION_GASCRATE", 1));
		cards.AddBoosterCard(BoosterCardFactory.Create("DISTRIBUTION_GASCRATE", 2));
		GameEvents.NewBlockUnlockedEvent -= listen;
		Assert.Equal(new[] { BlockType.gascrate }, unlocked.Distinct());

		UnityEngine.EngineHost.Reset(DataPath);
		ScreenText.Boot();
		Assert.Equal(new[] { "DISTRIBUTION_COAL 1", "CRATE_ORE 1", "DISTRIBUTION_GASCRATE 1", "DISTRIBUTION_GASCRATE 2" },
			AutoSingleton<BoosterCardManager>.Instance.GetInventory().Select(c => c.ID + " " + c.Level));
	}
}
