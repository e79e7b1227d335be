/*
 * Plays stages through trail touches and the time bar, then checks scoring, restarts, star
 * payments, cheating and trail colours. The score is the share of a stage's 10 points: 8 points
 * give 80, 9 give 90.
 */
using UnityEngine;
using Xunit;

public class StageTests : GameTest {
	// Both sides start the round, the left trail touches the first points, and the time bar runs out.
	static void Play (int stage, int points, string before = null) {
		Open ("Stage" + stage);
		Click ("Left");
		Click ("Right");
		if (before != null) {
			Touch ("LeftTrail", before);
		}
		for (int n = 1; n <= points; n++) {
			Touch ("LeftTrail", "Point" + n);
		}
		// The bar falls from 1.2 to 0.6 in 2 s, which is 0.3 per second and empty after 4 s. The
		// extra 0.1 s is enough to reach the result.
		Host.Run (4.1f);
	}

	static float Bar () {
		return Host.Find ("TimeLine").transform.localScale.x;
	}

	[Fact]
	public void BothSidesStartTheClockAndTheEmptyBarOpensTheResult () {
		Open ("Stage1");
		// One side alone does not start the clock, so the bar stays full after a second.
		Click ("Left");
		Host.Run (1f);
		Assert.False (GameController.Started);
		Assert.Equal (1.2f, Bar ());

		Click ("Right");
		Assert.True (GameController.Started);
		Host.Run (2f);
		// The range allows for 120 frames landing a little either side of 0.6.
		Assert.InRange (Bar (), 0.55f, 0.65f);
		Assert.False (Shown ("Result"));
		Host.Run (2.1f);
		Assert.True (Shown ("Result"));
	}

	[Fact]
	public void AMatchPointCountsOncePerAttemptAndTheScoreIsItsShareOfThePoints () {
		Open ("Stage2");
		// Both trails touching Point1 count it once, and Point2 brings the count to 2, which is 2
		// of 10 = 20.
		Touch ("LeftTrail", "Point1");
		Touch ("RightTrail", "Point1");
		Touch ("RightTrail", "Point2");
		Assert.Equal (2, MatchManager.MatchingPoint);
		Assert.Equal (20f, MatchManager.matchingScore);
	}

	[Fact]
	public void TheFailPointRestartsTheAttemptWithPointsReArmedAndTimeRefilled () {
		Open ("Stage3");
		Click ("Left");
		Click ("Right");
		Touch ("LeftTrail", "Point1");
		Host.Run (2f);

		// The fail point clears both sides and Started at once. The next frame resets the state
		// and the score.
		Touch ("RightTrail", "FailPoint");
		Assert.False (GameController.LeftOnClick || GameController.RightOnClick || GameController.Started);
		Host.Frame ();
		Assert.Equal ("", GameController.state);
		Assert.Equal (0f, MatchManager.matchingScore);

		// Point1 counts again after the restart, and the refilled bar has at most one frame's
		// drain.
		Touch ("LeftTrail", "Point1");
		Assert.Equal (1, MatchManager.MatchingPoint);
		Click ("Left");
		Click ("Right");
		Assert.InRange (Bar (), 1.19f, 1.2f);
	}

	[Fact]
	public void AFirstClearCountsForItsStagesChapter () {
		// Each stage adds one clear to its own chapter. Zero points pay only the first-clear coin,
		// so six stages make 6 coins.
		foreach (var (stage, chapter) in new[] { (3, 1), (17, 2), (21, 3), (40, 4), (41, 5), (60, 6) }) {
			Play (stage, 0);
			Assert.Equal (1, (int)typeof (ChapterManager).GetField ("chap" + chapter + "clearcount").GetValue (null));
			Assert.True ((bool)typeof (ChapterManager).GetField ("Stage" + stage + "f").GetValue (null));
		}
		Assert.Equal (6, CoinManager.coin);
	}

	[Fact]
	public void EachStarPaysOnceEverStrictlyAboveEightyAndNinetyAndIsSaved () {
		// 8 points give exactly 80, which is not above 80, so only coin 1 is paid.
		Play (11, 8);
		Assert.Equal (1, CoinManager.coin);
		Assert.True (Shown ("Coin1"));
		Assert.False (Shown ("Coin2"));

		// 9 points give 90 and pay the second star. The first star is not paid again, and the
		// chapter count stays 1.
		Play (11, 9);
		Assert.Equal (2, CoinManager.coin);
		Assert.Equal (1, ChapterManager.chap2clearcount);
		Assert.False (Shown ("Coin1"));
		Assert.True (Shown ("Coin2"));
		Assert.False (Shown ("Coin3"));

		// 10 points pay the third star once. The second run at 10 adds nothing, so the total is 3.
		Play (11, 10);
		Play (11, 10);
		Assert.Equal (3, CoinManager.coin);

		// Reloading restores the coins and the star flag, which shows that the payout saved them.
		CoinManager.coin = 0;
		Stage11Controller.stage11_threeStar = false;
		GameData.Load ();
		Assert.Equal (3, CoinManager.coin);
		Assert.True (Stage11Controller.stage11_threeStar);
	}

	[Fact]
	public void ACheatedRoundShowsTheNoticeAndPaysNothingAndTheNextRoundStartsClean () {
		// Touching the cheat zone before the points shows the notice, pays nothing and leaves the
		// stage uncleared.
		Play (45, 10, "CheatZone");
		Assert.True (Shown ("Cheat"));
		Assert.False (Shown ("Stars"));
		Assert.Equal (0, CoinManager.coin);
		Assert.False (ChapterManager.Stage45f);

		// The next clean run pays all three stars, 3 coins.
		Play (45, 10);
		Assert.Equal (3, CoinManager.coin);
	}

	[Fact]
	public void EachTrailTakesItsSidesColourAndEscapeLeaves () {
		GetTrailColor.leftColor = 2;
		GetTrailColor.rightColor = 4;
		Open ("Stage6");
		// Side colour index 2 on the left and 4 on the right select those exact TrailColors
		// materials.
		Assert.Same (Scenes.TrailColors[2], Host.Find ("LeftTrail").GetComponent<TrailRenderer> ().material);
		Assert.Same (Scenes.TrailColors[4], Host.Find ("RightTrail").GetComponent<TrailRenderer> ().material);

		Key (KeyCode.Escape);
		Assert.Equal ("ChapterMenu", Host.Scene);
	}
}
