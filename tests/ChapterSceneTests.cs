/*
 * Walks through a chapter scene's navigation: from chapter selection to stage selection to the
 * game, Back, and how button press and release feed buttonController.
 */
using UnityEngine;
using Xunit;

public class ChapterSceneTests : GameTest {
	[Fact]
	public void ChoosingAChapterOpensItsStageSelection () {
		Open ("Chapter1");
		// With HomeControll at 0, a number button is read as a chapter, so Chapter1's scene labels
		// chapter 3.
		Click ("3");
		Assert.False (Shown ("ChapterSelection") || Shown ("Bottom"));
		Assert.True (Shown ("StageSelection"));
		Assert.Equal ("Chapter3", Text ("ChapterNum"));
	}

	[Fact]
	public void ChoosingAStageShowsTheGameWithItsNumber () {
		Open ("Chapter1");
		Click ("3");
		// With stage selection open, the next number is read as a stage and shown as the game's
		// number.
		Click ("7");
		Assert.True (Shown ("Game"));
		Assert.Equal ("7", Text ("StageNum"));
		Assert.False (Shown ("ChapterSelection") || Shown ("StageSelection"));
	}

	[Fact]
	public void BackReloadsTheSceneOnTheChapterSelection () {
		Open ("Chapter2");
		Click ("3");
		// The reload is counted by the end of Back's frame, and one more frame lets the new scene
		// start.
		int loads = Host.Loads;
		Click ("Back");
		Assert.Equal (loads + 1, Host.Loads);
		Host.Frame ();
		Assert.Equal ("Chapter2", Host.Scene);
		Assert.True (Shown ("ChapterSelection"));
		Assert.False (Shown ("StageSelection") || Shown ("Game"));
		Assert.Equal (0, buttonController.HomeControll);

		Click ("4");
		Assert.Equal ("Chapter4", Text ("ChapterNum"));
	}

	[Fact]
	public void APressedButtonHoldsTheNavigationUntilItIsReleased () {
		Open ("Chapter1");
		// A press alone only records OnClicked, so half a second of frames brings no navigation.
		// The release clears it and acts.
		Assert.True (Host.Press ("3"));
		Host.Run (0.5f);
		Assert.Equal ("3", buttonController.OnClicked);
		Assert.False (Shown ("StageSelection"));

		Assert.True (Host.Release ("3"));
		Host.Frame ();
		Assert.Equal ("", buttonController.OnClicked);
		Assert.True (Shown ("StageSelection"));
	}

	[Fact]
	public void BackWinsOverAChapterChosenInTheSameFrame () {
		Open ("Chapter1");
		// Both clicks are queued into a single frame, chapter 3's first. The chosen chapter still
		// ends at 0, with HomeControll at 0.
		Assert.True (Host.Click ("3"));
		Assert.True (Host.Click ("Back"));
		Host.Frame ();
		Assert.Equal (0, GameManager.controllChapter);
		Assert.Equal (0, buttonController.HomeControll);
	}
}
