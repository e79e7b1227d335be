/*
 * Drives the chapter menu and shop scenes through clicks and keys, then checks shown counts, lock
 * flags, panel visibility, colour choice and the save. Each test starts from the empty save that
 * GameTest prepares.
 */
using UnityEngine;
using Xunit;

public class ChapterMenuTests : GameTest {
	[Fact]
	public void TheMenuLoadsTheSaveShowsCountsAndCoinsAndHidesTheBanner () {
		// The values are saved and then zeroed in memory, so the menu can show them only by
		// loading the save.
		ChapterManager.chap1clearcount = 10;
		ChapterManager.chap2clearcount = 3;
		CoinManager.coin = 4;
		CoinManager.buyCoin = 10;
		GameData.Save ();
		ChapterManager.chap1clearcount = ChapterManager.chap2clearcount = CoinManager.coin = CoinManager.buyCoin = 0;
		ShowBanner.bannerView.Show ();

		Open ("ChapterMenu");
		Assert.Equal ("10/10", Text ("Clears1"));
		Assert.Equal ("3/10", Text ("Clears2"));
		// The shown total is coin plus bought coins: 4 + 10 = 14.
		Assert.Equal ("14", Text ("Coins"));
		Assert.False (ShowBanner.bannerView.IsShown);
	}

	[Fact]
	public void AChapterUnlocksByTenFirstClearsOfTheOneBeforeOrByItsPurchase () {
		// Ten first clears of chapter 1 unlock chapter 2. Chapter 2's nine clears leave chapter 3
		// one short. Chapter 4 opens through its purchase flag alone, and chapter 5 has neither.
		ChapterManager.chap1clearcount = 10;
		ChapterManager.chap2clearcount = 9;
		InAppController.inAppChap4Unlock = true;
		GameData.Save ();

		Open ("ChapterMenu");
		Assert.False (ChapterManager.isLockChapter2);
		Assert.True (ChapterManager.isLockChapter3);
		Assert.False (ChapterManager.isLockChapter4);
		Assert.True (ChapterManager.isLockChapter5);
	}

	[Fact]
	public void TappingAChapterShowsOnlyItsPanelAndTheOtherButtons () {
		Open ("ChapterMenu");
		// Tapping C2 after C1 swaps the panels, hides C2's own button and leaves the counter at 2.
		Click ("C1");
		Click ("C2");
		Assert.True (Shown ("Chapter2"));
		Assert.False (Shown ("Chapter1"));
		Assert.False (Shown ("C2"));
		Assert.All (new[] { "C1", "C3", "C4", "C5", "C6" }, button => Assert.True (Shown (button)));
		Assert.Equal (2, ChapterController.ChapterCounter);
	}

	[Fact]
	public void ALockedChapterStaysClosedUntilItIsUnlocked () {
		Open ("ChapterMenu");
		// Chapter 2 is still locked, so its "2" button leaves the scene where it is.
		Click ("C2");
		Click ("2");
		Assert.Equal ("ChapterMenu", Host.Scene);

		// After the purchase flag is set and one frame runs, the same button opens Chapter2
		// without the menu being reopened.
		InAppController.inAppChap2Unlock = true;
		Host.Frame ();
		Click ("2");
		Assert.Equal ("Chapter2", Host.Scene);
	}

	[Fact]
	public void TheShopButtonOpensTheShopAndEscapeComesBack () {
		Open ("ChapterMenu");
		Click ("Shop");
		Assert.Equal ("InApp", Host.Scene);
		Host.Frame ();
		Key (KeyCode.Escape);
		Assert.Equal ("ChapterMenu", Host.Scene);
	}

	[Fact]
	public void BonusColoursStayHiddenUntilUnlockedAndATapChoosesAndSavesItsSidesColour () {
		Open ("InApp");
		// A locked bonus swatch is not drawn, and clicking it leaves the left colour at 0.
		var purple = Host.Find ("LPurple");
		Assert.False (purple.GetComponent<SpriteRenderer> ().enabled);
		Click ("LPurple");
		Assert.Equal (0, GetTrailColor.leftColor);

		InAppController.colorUnlock = true;
		Host.Frame ();
		Assert.True (purple.GetComponent<SpriteRenderer> ().enabled);
		// Clicking purple and then green leaves green, index 3, chosen. The chosen swatch grows to
		// scale 3, the others drop to 2, and the right side stays 0.
		Click ("LPurple");
		Click ("LGreen");
		Assert.Equal (3, GetTrailColor.leftColor);
		Assert.Equal (3f, Host.Find ("LGreen").transform.localScale.x);
		Assert.All (new[] { "LRed", "LYellow", "LPurple", "LBlue" }, swatch => Assert.Equal (2f, Host.Find (swatch).transform.localScale.x));
		Assert.Equal (0, GetTrailColor.rightColor);

		// The colour is cleared in memory and loaded back, which shows that the tap itself saved
		// it.
		GetTrailColor.leftColor = 0;
		GameData.Load ();
		Assert.Equal (3, GetTrailColor.leftColor);
	}
}
