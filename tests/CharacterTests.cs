/*
 * Exercises the character screens and the miners' animations. The menu facts drive the booted game
 * through ScreenText and check page text together with CharacterManager state, ruby stock, the
 * sounds recorded in EngineHost.PlayedSounds and the PauseManager; FindFrozen stands in for a
 * run's discovery by pausing and pushing PopupUnlockCharacter itself. The animation facts don't
 * boot: they build the sprite objects directly, step the engine clock in 0.01 s slices with
 * EngineHost.Step or EngineHost.Run, and read which sprite data is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// Characters: choosing the miner, releasing a frozen one (by paying or by inviting friends) and
/// the miners' and prefabs' animations. A new profile has the boy and 50 rubies.
/// </summary>
public class CharacterTests : EngineTest
{
	private static CharacterManager Characters
	{
		// Looked up through the singleton on each use rather than kept in a field, so after
		// EngineHost.Reset and a new boot it reaches whatever instance is then current.
		get { return AutoSingleton<CharacterManager>.Instance; }
	}

	// As digging a frozen character in a run will: the game pauses and the unlock popup opens.
	private static void FindFrozen(MinerId miner)
	{
		// The pause comes first so the popup opens over a held game, as the IsPaused checks that
		// follow expect.
		AutoSingleton<PauseManager>.Instance.Pause();
		AutoSingleton<MetroMenuStack>.Instance.Push(MetroMenuPage.Create<PopupUnlockCharacter>().Setup(Databases.CharacterDB.GetConfig(miner)), MetroAnimation.popup);
	}

	[Fact]
	public void ChoosingAnUnlockedCharacterMakesItTheMinerAcrossARestart()
	{
		ScreenText.Boot();
		ScreenText.Tap("Characters");
		string page = ScreenText.Show();
		// 19 configs but 18 silhouettes, so one character, the boy a new profile owns, is drawn
		// without one.
		Assert.Equal(19, Databases.CharacterDB.GetAllConfigs().Count);
		Assert.Equal(18, Regex.Matches(page, "<MENUMINER[A-Z]+ silhouette>").Count);
		Assert.Contains("<ICONPOWERBOY>", page);
		Assert.Contains("\"A miner with a good pick.\"", page);
		ScreenText.Tap("MENUMINERDROID");
		Assert.Contains("\"Find Droid frozen in the mine to unlock him and his special power.\"", ScreenText.Show());
		ScreenText.Tap("MENUMINERGIRL");
		page = ScreenText.Show();
		Assert.Contains("<ICONPOWERGIRL>", page);
		Assert.Contains("\"Find Girl frozen in the mine to unlock her.\"", page);
		// Selecting the still-frozen girl only opens PopupSelectCharacter: the boy stays the
		// current miner and the girl stays among the frozen characters.
		ScreenText.Tap("Select");
		Assert.Contains("== PopupSelectCharacter", ScreenText.Show());
		Assert.Equal(MinerId.boy, Characters.CurrentMiner());
		Assert.Equal(20, Characters.GetFrozenCharacters()[BlockType.characterGirl]);

		// Unlocking through the manager skips the release popup; afterwards her page shows her
		// portrait and description, Select goes straight back to the main menu and her frozen
		// entry is gone.
		Characters.UnlockCharacter(MinerId.girl, null, 0);
		ScreenText.Back();
		ScreenText.Tap("Characters");
		ScreenText.Tap("MENUMINERGIRL");
		page = ScreenText.Show();
		Assert.Contains("<MENUMINERGIRL>", page);
		Assert.Contains("\"A quick and tireless miner.\"", page);
		ScreenText.Tap("Select");
		Assert.Contains("== MenuMain", ScreenText.Show());
		Assert.False(Characters.GetFrozenCharacters().ContainsKey(BlockType.characterGirl));

		// Resetting onto the same DataPath and booting again shows that the choice of miner was
		// saved.
		EngineHost.Reset(DataPath);
		ScreenText.Boot();
		Assert.Equal(MinerId.girl, Characters.CurrentMiner());
		ScreenText.Tap("Characters");
		Assert.Contains("\"Girl\"", ScreenText.Show());
		Assert.Contains("<ICONPOWERGIRL>", ScreenText.Show());
	}

	[Fact]
	public void PayingReleasesAFrozenCharacterAndShortOfRubiesOpensTheRubyStore()
	{
		ScreenText.Boot();
		FindFrozen(MinerId.girl);
		string page = ScreenText.Show();
		Assert.Contains("\"You found Girl!\"", page);
		Assert.Contains("<CRYSTALGIRL>", page);
		// The release button isn't on the page at first; it is tapped only after a second of
		// waiting.
		Assert.DoesNotContain("\"Release her\"", page);
		ScreenText.Wait(1f);
		ScreenText.Tap("Release her");
		ScreenText.Tap("Buy");
		Assert.Contains("\"Girl is free!\"", ScreenText.Show());
		// From 50 rubies, 20 left means releasing the girl cost 30.
		Assert.Equal(20, Stock("ruby"));
		Assert.True(Characters.IsUnlocked(MinerId.girl));
		Assert.Contains("CashRegister", EngineHost.PlayedSounds);

		ScreenText.Wait(1.5f);
		// Skip keeps only the last three sounds, which must be the register, the cracking and the
		// explosion in that order, and after the extra 1.5 s the sound manager's source must have
		// stopped playing.
		Assert.Equal(new[] { "CashRegister", "ReleaseCharacterCracking", "ReleaseCharacterExplosion" }, EngineHost.PlayedSounds.Skip(EngineHost.PlayedSounds.Count - 3));
		Assert.False(PrefabSingleton<GameSoundManager>.Instance.GetComponent<AudioSource>().isPlaying);
		Assert.Single(EngineHost.RootObjects, g => g.name == "CharacterReleaseFX");
		MetroSprite[] sprites = AutoSingleton<MetroMenuStack>.Instance.Peek().GetComponentsInChildren<MetroSprite>();
		// The crystal sprite has faded to alpha 0 while the girl's portrait is fully opaque, yet
		// the game stays paused until Continue.
		Assert.Equal(0f, sprites.Single(s => s.SpriteData == MenuSpriteID.CRYSTALGIRL).GetColor().a);
		Assert.Equal(1f, sprites.Single(s => s.SpriteData == MenuSpriteCharacterID.MENUMINERGIRL).GetColor().a);
		Assert.True(AutoSingleton<PauseManager>.Instance.IsPaused);
		ScreenText.Tap("Continue");
		Assert.Contains("== MenuMain", ScreenText.Show());
		Assert.False(AutoSingleton<PauseManager>.Instance.IsPaused);

		// With 20 rubies left the viking's release isn't paid: the in-app purchase page opens, the
		// stock stays 20 and he stays locked.
		FindFrozen(MinerId.viking);
		ScreenText.Wait(1f);
		ScreenText.Tap("Release him");
		ScreenText.Tap("Buy");
		Assert.Contains("== PopupIAP", ScreenText.Show());
		Assert.Equal(20, Stock("ruby"));
		Assert.False(Characters.IsUnlocked(MinerId.viking));
	}

	[Fact]
	public void InvitingEnoughFriendsReleasesAFrozenCharacter()
	{
		ScreenText.Boot();
		FindFrozen(MinerId.droid);
		ScreenText.Wait(1f);
		// The droid has no paid release on his popup, only invitations.
		Assert.DoesNotContain("\"Release him\"", ScreenText.Show());
		ScreenText.Tap("Invite 3 friends");
		// Two of the three invitations are sent: the popup closes back to the main menu and
		// unpauses, but the droid stays frozen.
		ScreenText.Tap("Cleo");
		ScreenText.Tap("Dan");
		ScreenText.Tap("Send");
		Assert.Contains("== MenuMain", ScreenText.Show());
		Assert.False(Characters.IsUnlocked(MinerId.droid));
		Assert.False(AutoSingleton<PauseManager>.Instance.IsPaused);

		FindFrozen(MinerId.droid);
		// The invite button now asks for 1, the three needed less the two already sent; one more
		// invitation frees him.
		ScreenText.Tap("Invite 1 friends");
		ScreenText.Tap("Eve");
		ScreenText.Tap("Send");
		Assert.Contains("\"Droid is free!\"", ScreenText.Show());
		Assert.True(Characters.IsUnlocked(MinerId.droid));
		Assert.False(Characters.GetFrozenCharacters().ContainsKey(BlockType.characterDroid));
		ScreenText.Tap("Continue");
		Assert.Contains("== MenuMain", ScreenText.Show());
		Assert.False(AutoSingleton<PauseManager>.Instance.IsPaused);
	}

	/// <summary>
	/// The first frames each animation must show, as the distinct frames seen one after another;
	/// "Fall" lists one frame, the others five, ending on their first frame again.
	/// </summary>
	private static readonly Dictionary<string, string[]> MinerAnimations = new Dictionary<string, string[]>
	{
		{ "Fall", new[] { "fall01" } },
		{ "Idle", new[] { "idle02", "idle01", "idle03", "idle01", "idle02" } },
		{ "Mining", new[] { "mining01", "mining02", "mining03", "mining04", "mining01" } },
		{ "Run", new[] { "running02", "running03", "running02", "running01", "running02" } },
		{ "Standby", new[] { "standby02", "standby01", "standby03", "standby01", "standby02" } },
		{ "Walk", new[] { "walk02", "walk03", "walk02", "walk01", "walk02" } },
	};

	// Each miner's six animations show, in order (looping back, or holding the last once), the
	// frames of that miner's own sprite table (minerGirlID ...).
	[Fact]
	public void EachMinersAnimationsStepThroughItsOwnSprites()
	{
		foreach (MinerId miner in Enum.GetValues(typeof(MinerId)).Cast<MinerId>().Where(m => m != MinerId.invalid))
		{
			// The table type is "miner", the capitalized name and "ID", so girl gives minerGirlID;
			// ancientOne is special-cased to minerAncientID.
			string name = miner == MinerId.ancientOne ? "Ancient" : char.ToUpperInvariant(miner.ToString()[0]) + miner.ToString().Substring(1);
			Type table = typeof(MinerId).Assembly.GetType("miner" + name + "ID");
			MetroSpriteAnimated animated = DiggerAnimationData.CreateMiner(miner);
			foreach (KeyValuePair<string, string[]> animation in MinerAnimations)
			{
				animated.PlayAnimation(animation.Key);
				List<string> shown = new List<string>();
				// Sampled every 0.01 s for about 1.1 s; a frame is recorded only when it differs
				// from the one before, so shown lists the changes of frame in order.
				for (float t = 0f; t < 1.1f; t += 0.01f)
				{
					if (shown.Count == 0 || shown[shown.Count - 1] != animated.SpriteName)
					{
						shown.Add(animated.SpriteName);
						// The frame's upper-cased name must be a static field of this miner's
						// table whose value is the sprite data shown; with object on the left, ==
						// compares references, so a frame from another miner's table fails with
						// the message.
						Assert.True(table.GetField(animated.SpriteName.ToUpperInvariant()).GetValue(null) == animated.SpriteData, miner + " " + animation.Key + " shows another table's " + animated.SpriteName);
					}
					EngineHost.Step(0.01f);
				}
				// Only the first frames are compared, so an animation may go on past them within
				// the 1.1 s.
				Assert.Equal(animation.Value, shown.Take(animation.Value.Length));
			}
			// The miner's object is destroyed before the next miner is built.
			UnityEngine.Object.Destroy(animated.gameObject);
		}
	}

	[Theory]
	[InlineData(BlockPrefab.tutorialDig, "TUTORIALHIT04", 0.1f, "TUTORIALHIT03")]
	[InlineData(BlockPrefab.tutorialRock, "TUTORIALTWOHIT05", 0.2f, "TUTORIALTWOHIT04")]
	[InlineData(BlockPrefab.tutorialChest, "TUTORIALCRATE02", 0.1f, "TUTORIALCRATE01")]
	[InlineData(BlockPrefab.tutorialOre, "TUTORIALORE03", 0.1f, "TUTORIALORE02")]
	[InlineData(BlockPrefab.torch, "TORCH02", 0.1f, "TORCH01")]
	public void BlockPrefabAnimatorPlaysItsAnimationWhenItWakes(BlockPrefab prefab, string first, float seconds, string second)
	{
		GameObject go = new GameObject("Prefab");
		// The object is inactive while the animator is added and its prefab type set, so it wakes
		// only on SetActive(true), with the type already in place.
		go.SetActive(false);
		go.AddComponent<BlockPrefabAnimator>()._blockPrefabType = prefab;
		go.SetActive(true);
		// After waking, a MetroSpriteAnimated is found under the object, and its first frame must
		// be the named field of BlocksPrefabsID.
		MetroSpriteAnimated animated = go.GetComponentInChildren<MetroSpriteAnimated>();
		Assert.Same(typeof(BlocksPrefabsID).GetField(first).GetValue(null), animated.SpriteData);
		// Running half a step past the frame time, 0.105 s for 0.1, puts the clock clearly after
		// the frame change rather than on it, where sums of 0.01 could fall either side.
		EngineHost.Run(seconds + 0.005f, 0.01f);
		Assert.Same(typeof(BlocksPrefabsID).GetField(second).GetValue(null), animated.SpriteData);
	}
}
