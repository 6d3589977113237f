/*
 * Checks pieces that live outside the menus: JSON round trips of saved records, the UI clock while
 * the game is paused, and the Tapjoy bridge setup.
 */
using System;
using TapjoyUnity.Internal;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class FoundationTests : EngineTest
{
	[Fact]
	public void InvitationIsSavedAsJsonAndPokedOnceADay()
	{
		// Sent 25 hours ago, the invitation can be poked. After Poke and another JSON round trip
		// it cannot, so the poke time survives serialization.
		Invitation sent = new Invitation("friend1", true, DateTime.Now.AddHours(-25));
		Invitation read = Invitation.FromJsonData(sent.ToJsonData().toJson().hashtableFromJson());
		Assert.Equal("friend1", read.UserId);
		Assert.True(read.Accepted);
		Assert.True(read.CanPoke());
		read.Poke();
		Invitation poked = Invitation.FromJsonData(read.ToJsonData().toJson().hashtableFromJson());
		Assert.False(poked.CanPoke());
	}

	[Fact]
	public void DeckSortingStateRoundTripsAndBadJsonGivesTheDefault()
	{
		DeckSortingState state = new DeckSortingState(DeckOrdering.Level, false, false);
		DeckSortingState read = DeckSortingState.FromJson(state.ToJsonData().toJson());
		Assert.Equal(state, read);
		// An empty string and broken JSON both give Default.
		Assert.Equal(DeckSortingState.Default, DeckSortingState.FromJson(""));
		Assert.Equal(DeckSortingState.Default, DeckSortingState.FromJson("{not json"));
	}

	[Fact]
	public void UiTimeStepsWhilePausedCappedAtAFifteenth()
	{
		new GameObject("tk2dUIManager").AddComponent<tk2dUIManager>();
		tk2dUISpriteAnimator animator = new GameObject("animator").AddComponent<tk2dUISpriteAnimator>();
		Time.timeScale = 0f;
		// With timeScale 0, a 2-second step yields only 1/15 s of UI time, while a 0.01 s step
		// passes as is. The animator advances by their sum, about 0.077 s.
		EngineHost.Step(2f);
		Assert.Equal(1f / 15f, tk2dUITime.deltaTime, 4);
		EngineHost.Step(0.01f);
		Assert.Equal(0.01f, tk2dUITime.deltaTime, 4);
		Assert.True(animator.ClipTime > 0.07f);
	}

	[Fact]
	public void TapjoyBridgeIsInstalledOnceAndAnswersWhatTheScenesSay()
	{
		new GameObject("a").AddComponent<TapjoyUnityInit>();
		new GameObject("b").AddComponent<TapjoyUnityInit>();
		// Two init components still install the Android binding once.
		Assert.Equal(1, ApiBindingAndroid.InstallCount);
		Assert.Equal(SceneManager.sceneCount, UnityDependency.sceneCount());
		Assert.Equal(SceneManager.GetActiveScene().name, UnityDependency.GetActiveScene().name);
	}
}
