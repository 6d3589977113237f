/*
 * Exercises the Facebook and Google Play features from the menus and from the managers directly:
 * gift inbox, friend invites, leaderboard scores, challenges and the friend data that places
 * blocks in the mine. Outgoing Facebook traffic is read back through FB.Sent, and several tests
 * reset the engine on DataPath to prove that counts and scores persist. Google Play submissions
 * are read from PlayGamesPlatform.Instance.SubmittedScores, whose signed-in flag the score test
 * flips and restores.
 */
using System.Collections;
using System.Collections.Generic;
using Facebook;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class SocialTests : EngineTest
{
	/// <summary>
	/// Wraps a single score in the dictionary shape that SubmitScores expects.
	/// </summary>
	private static void SubmitScores(LeaderboardType type, int score)
	{
		AutoSingleton<LeaderboardsManager>.Instance.SubmitScores(new Dictionary<LeaderboardType, int> { { type, score } });
	}

	/// <summary>
	/// Returns the newest entry FB.Sent records; with nothing sent the index is -1 and the
	/// ArrayList indexer throws.
	/// </summary>
	private static Hashtable LastSent()
	{
		ArrayList sent = FB.Sent();
		return (Hashtable)sent[sent.Count - 1];
	}

	[Fact]
	public void GiftInboxClaimsGiftsFillsAndDeclinesRequests()
	{
		ScreenText.Boot();
		ScreenText.Tap("Gift inbox");
		string inbox = ScreenText.Show();
		// Gifts are listed before requests, in the order keys, lives, gold chest.
		Assert.True(inbox.IndexOf("sent you 2 x Keys") < inbox.IndexOf("needs 1 x Lives") && inbox.IndexOf("needs 1 x Lives") < inbox.IndexOf("needs 1 x Gold chest"), inbox);
		ScreenText.Tap("Claim");
		Assert.IsType<PopupReward>(AutoSingleton<MetroMenuStack>.Instance.Peek());
		// 3 keys is the starting key plus the 2 claimed.
		Assert.Equal(3, Stock("key"));
		ScreenText.Tap("Continue");
		ScreenText.Tap("Send");
		// Filling the lives request costs one of the starting 5 lives, leaving 4.
		Assert.Equal(4, Stock("life"));
		Assert.Equal(new ArrayList { "fb-ben" }, LastSent()["to"]);
		Assert.DoesNotContain("\"Send\"", ScreenText.Show());
		ScreenText.Tap(2); // the cross of the request left; 1 closes the page
		Assert.Contains("\"Your inbox is empty.\"", ScreenText.Show());
		Assert.Empty(FB.Requests());
		Assert.False(EngineHost.ActivityIndicatorShown);
	}

	[Fact]
	public void InvitedFriendsAreCountedAndMarkedAcrossARestart()
	{
		ScreenText.Boot();
		ScreenText.Tap("Invite friends");
		ScreenText.Tap("Invite now");
		// Leaving the friend picker with Back sends nothing, so no "invited!" text appears.
		ScreenText.Tap("Facebook");
		ScreenText.Back();
		Assert.DoesNotContain("invited!", ScreenText.Show());
		ScreenText.Tap("Invite now");
		ScreenText.Tap("Facebook");
		ScreenText.Tap("Cleo");
		ScreenText.Tap("Dan");
		Assert.Contains("\"Friends selected: 2 (needed: 1)\"", ScreenText.Show());
		ScreenText.Tap("Send");
		Assert.Contains("\"2 friends invited!\"", ScreenText.Show());
		Assert.Equal(new ArrayList { "fb-cleo", "fb-dan" }, LastSent()["to"]);

		// The invite count and the invited marker on Cleo must come back from the data under
		// DataPath.
		EngineHost.Reset(DataPath);
		ScreenText.Boot();
		ScreenText.Tap("Invite friends");
		Assert.Contains("\"Friends invited: 2\"", ScreenText.Show());
		ScreenText.Tap("Invite now");
		ScreenText.Tap("Facebook");
		Assert.Contains("\"Cleo (invited)\"", ScreenText.Show());
		Assert.True(AutoSingleton<FriendsInviteManager>.Instance.HasRewardToRedeem());
	}

	[Fact]
	public void LocalBestScoresAreKeptAcrossARestartAndGooglePlayGetsThemWhileSignedIn()
	{
		ScreenText.Boot();
		SubmitScores(LeaderboardType.deepest, 80);
		SubmitScores(LeaderboardType.deepest, 30);
		SubmitScores(LeaderboardType.mostCoal, 0);
		SubmitScores(LeaderboardType.mostGold, -5);
		// While signed in, every submission reaches Google Play as it is sent, lower, zero and
		// negative scores included.
		Assert.Equal(new List<string> { "YOUR_LEADERBOARD_ID_DEEPEST_EXPLORATION 80", "YOUR_LEADERBOARD_ID_DEEPEST_EXPLORATION 30", "YOUR_LEADERBOARD_ID_MOST_COAL 0", "YOUR_LEADERBOARD_ID_MOST_GOLD -5" }, PlayGamesPlatform.Instance.SubmittedScores);
		try
		{
			// Signed out, the 90 is not forwarded; the finally block restores the flag so later
			// tests still see a signed-in player.
			PlayGamesPlatform.Instance.SignedIn = false;
			SubmitScores(LeaderboardType.deepest, 90);
			Assert.Equal(4, PlayGamesPlatform.Instance.SubmittedScores.Count);
		}
		finally
		{
			PlayGamesPlatform.Instance.SignedIn = true;
		}

		EngineHost.Reset(DataPath);
		ScreenText.Boot();
		// Only the best deepest score, 90, is kept locally; the zero coal and negative gold scores
		// are not.
		Assert.Equal(new Dictionary<LeaderboardType, int> { { LeaderboardType.deepest, 90 } }, AutoSingleton<LeaderboardsManager>.Instance.GetLocalScores());
	}

	[Fact]
	public void LeaderboardListsThePlayerAndFriendsAndChallengesAFriend()
	{
		ScreenText.Boot();
		SubmitScores(LeaderboardType.deepest, 80);
		ScreenText.Tap("Leaderboards");
		string board = ScreenText.Show();
		// The player's 80 ranks between Ana and Ben.
		Assert.True(board.IndexOf("\"Ana\"") < board.IndexOf("\"You\"") && board.IndexOf("\"80\"") < board.IndexOf("\"Ben\""), board);
		ScreenText.Tap("You");
		Assert.IsType<PopupLeaderboards>(AutoSingleton<MetroMenuStack>.Instance.Peek());
		ScreenText.Tap("Ana");
		ScreenText.Tap("Send the challenge");
		Assert.Equal("challenge", LastSent()["kind"]);
		Assert.Equal(new ArrayList { "fb-ana" }, LastSent()["to"]);
		// The score travels as a long inside the request's data table.
		Assert.Equal(80L, ((Hashtable)LastSent()["data"])["score"]);
		ScreenText.Tap("Deepest exploration");
		Assert.Contains("\"Deepest acid cave\"", ScreenText.Show());
	}

	[Fact]
	public void FriendsGiveTheMineItsBlocks()
	{
		ScreenText.Boot();
		SubmitScores(LeaderboardType.deepest, 80);
		// With the player's 80 submitted, Ben is the only friend score returned for the 30 to 100
		// range.
		List<LeaderboardScore> blocks = AutoSingleton<FriendBlockManager>.Instance.GetScores(30, 100);
		Assert.Equal("Ben", Assert.Single(blocks)._username);
		Assert.Equal("fb-ben", AutoSingleton<FriendsManager>.Instance.GetChallengeableFriend()._id);
		Assert.True(AutoSingleton<FriendsManager>.Instance.CanShowFriendsInviteBlock());
		Assert.Equal(1, AutoSingleton<FacebookGiftsManager>.Instance.GiftCount());
		Assert.False(AutoSingleton<FriendsInviteManager>.Instance.HasRewardToRedeem());
		// Inviting three friends hides the invite block and makes the first ladder reward
		// redeemable.
		AutoSingleton<FriendsInviteManager>.Instance.Invite(new List<string> { "fb-cleo", "fb-dan", "fb-eve" });
		Assert.False(AutoSingleton<FriendsManager>.Instance.CanShowFriendsInviteBlock());
		AutoSingleton<FriendsInviteManager>.Instance.RedeemReward();
		// Redeeming grants one common booster card, marks step 0 redeemed and leaves step 1 ready.
		Assert.Equal(Rarity.common, Assert.Single(AutoSingleton<BoosterCardManager>.Instance.GetInventory()).Rarity);
		Assert.Equal(LadderRewardState.redeemed, AutoSingleton<FriendsInviteManager>.Instance.GetRewardState(0));
		Assert.Equal(LadderRewardState.ready, AutoSingleton<FriendsInviteManager>.Instance.GetRewardState(1));
	}
}
