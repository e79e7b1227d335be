/*
 * Round-trips the game's static state through GameData's save file and checks Reset and a file of
 * the wrong type. Each test's file sits in the temporary folder that GameTest points
 * persistentDataPath to.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using Xunit;

public class SaveTests : GameTest {
	[Fact]
	public void LoadRestoresWhatSaveWrote () {
		// Covers one field from each manager, plus a stage flag and a star flag.
		ChapterManager.chap3clearcount = 7;
		ChapterManager.Stage27f = true;
		GetTrailColor.leftColor = 2;
		GetTrailColor.rightColor = 4;
		CoinManager.coin = 5;
		CoinManager.buyCoin = 40;
		InAppController.colorUnlock = true;
		InAppController.adBlock = true;
		InAppController.inAppChap4Unlock = true;
		Stage27Controller.stage27_twoStar = true;
		GameData.Save ();

		// Zeroing every field before Load makes each assertion below prove a value read from the
		// file.
		ChapterManager.chap3clearcount = 0;
		ChapterManager.Stage27f = false;
		GetTrailColor.leftColor = GetTrailColor.rightColor = 0;
		CoinManager.coin = CoinManager.buyCoin = 0;
		InAppController.colorUnlock = InAppController.adBlock = InAppController.inAppChap4Unlock = false;
		Stage27Controller.stage27_twoStar = false;
		GameData.Load ();

		Assert.Equal (7, ChapterManager.chap3clearcount);
		Assert.True (ChapterManager.Stage27f);
		Assert.Equal ((2, 4), (GetTrailColor.leftColor, GetTrailColor.rightColor));
		Assert.Equal ((5, 40), (CoinManager.coin, CoinManager.buyCoin));
		Assert.True (InAppController.colorUnlock && InAppController.adBlock && InAppController.inAppChap4Unlock);
		Assert.True (Stage27Controller.stage27_twoStar);
	}

	[Fact]
	public void ResetWritesAClearedSaveThatKeepsBoughtCoinsAndLeavesTheRunningGameAlone () {
		ChapterManager.chap1clearcount = 10;
		ChapterManager.Stage4f = true;
		Stage4Controller.stage4_threeStar = true;
		CoinManager.coin = 9;
		CoinManager.buyCoin = 30;
		InAppController.colorUnlock = true;
		InAppController.inAppChap2Unlock = true;

		// Reset writes a cleared file but leaves the running values in memory, so 10 and 9 survive
		// until Load.
		GameData.Reset ();
		Assert.Equal (10, ChapterManager.chap1clearcount);
		Assert.Equal (9, CoinManager.coin);

		// The loaded file holds no progress or unlocks, but bought coins carry over: coin 0 and
		// buyCoin 30.
		GameData.Load ();
		Assert.Equal (0, ChapterManager.chap1clearcount);
		Assert.False (ChapterManager.Stage4f || Stage4Controller.stage4_threeStar);
		Assert.Equal ((0, 30), (CoinManager.coin, CoinManager.buyCoin));
		Assert.False (InAppController.colorUnlock || InAppController.inAppChap2Unlock);
	}

	/// <summary>
	/// A serializable class that is not the save's type, so the file deserializes into the wrong
	/// object.
	/// </summary>
	[Serializable]
	class OtherSave {
		public int coin = 99;
	}

	[Fact]
	public void LoadRefusesASaveHoldingAnotherTypeAndKeepsTheGameAsItWas () {
		// This writes to the same path and with the same formatter that Load reads.
		using (var file = File.Create (Application.persistentDataPath + "/playerInfo.dat")) {
			new BinaryFormatter ().Serialize (file, new OtherSave ());
		}
		CoinManager.coin = 3;

		// Load throws, and coin stays 3, so no value was assigned before the refusal.
		Assert.Throws<SerializationException> (() => GameData.Load ());
		Assert.Equal (3, CoinManager.coin);
	}
}
