/*
 * Tests drive the title scene through a simulated host with time, taps, keys and clicks: the logo
 * timing, a tap into the chapter menu, and the quit window's cross, tick and reset. OpenTitle
 * waits out the logo first.
 */
using UnityEngine;
using Xunit;

public class TitleTests : GameTest {
	/// <summary>
	/// Four seconds is the point where the first test sees the logo replaced by the title.
	/// </summary>
	static void OpenTitle () {
		Open ("Index");
		Host.Run (4f);
	}

	[Fact]
	public void TheLogoGivesWayToTheTitleAfterFourSecondsAndATapOpensTheChapterMenu () {
		Open ("Index");
		Host.Run (3.9f);
		Assert.True (Shown ("Logo"));
		Host.Run (0.1f);
		Assert.False (Shown ("Logo"));
		Assert.True (Shown ("Title"));

		Host.Tap ();
		Host.Frame ();
		Assert.Equal ("ChapterMenu", Host.Scene);
	}

	[Fact]
	public void EscapeOpensTheQuitWindowAndTheReleaseOnTheCrossClosesItWithoutEntering () {
		OpenTitle ();
		Key (KeyCode.Escape);
		Assert.True (Shown ("QuitWindow"));

		Click ("Cross");
		Assert.False (Shown ("QuitWindow"));
		Assert.Equal ("Index", Host.Scene);

		// After the cross closes the window, a later tap still opens the chapter menu.
		Host.Run (0.5f);
		Host.Tap ();
		Host.Frame ();
		Assert.Equal ("ChapterMenu", Host.Scene);
	}

	[Fact]
	public void TheTickQuits () {
		OpenTitle ();
		Key (KeyCode.Escape);
		Click ("Tick");
		Assert.True (Host.Quitting);
	}

	[Fact]
	public void ResetWritesAClearedSaveKeepingBoughtCoinsAndStaysOnTheTitle () {
		// After Reset and a reload, the clear count and coin must read zero while buyCoin stays
		// 20.
		ChapterManager.chap1clearcount = 4;
		CoinManager.coin = 6;
		CoinManager.buyCoin = 20;
		OpenTitle ();
		Key (KeyCode.Escape);

		Click ("Reset");
		Assert.False (Shown ("QuitWindow"));
		Assert.Equal ("Index", Host.Scene);
		GameData.Load ();
		Assert.Equal (0, ChapterManager.chap1clearcount);
		Assert.Equal ((0, 20), (CoinManager.coin, CoinManager.buyCoin));
	}
}
