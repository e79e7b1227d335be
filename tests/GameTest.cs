using System;
using System.IO;
using UnityEngine;
using Xunit;

// Game state is static, as in Unity: no test runs beside another.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test saves into its own folder and starts from a game with no progress and nothing bought.
public abstract class GameTest : IDisposable {
	readonly string folder = Directory.CreateTempSubdirectory ("game-test").FullName;

	protected GameTest () {
		Environment.SetEnvironmentVariable ("PERSISTENT_DATA_PATH", folder);
		Host.Output = _ => { };
		Scenes.Register ();
		CoinManager.buyCoin = 0;
		GameData.Reset ();
		GameData.Load ();
		QuitWindow.enterCheck = false;
		buttonController.OnClicked = "";
		buttonController.HomeControll = 0;
	}

	public void Dispose () {
		Directory.Delete (folder, true);
	}

	// Opens a scene as the editor does and runs its first frame.
	protected static void Open (string scene) {
		Assert.True (Host.Load (scene));
		Host.Frame ();
	}

	protected static void Click (string name) {
		Assert.True (Host.Click (name));
		Host.Frame ();
	}

	protected static void Touch (string trail, string name) {
		Assert.True (Host.Touch (trail, name));
		Host.Frame ();
	}

	protected static void Key (KeyCode key) {
		Host.Key (key);
		Host.Frame ();
	}

	protected static bool Shown (string name) {
		return Host.Find (name) != null;
	}

	protected static string Text (string name) {
		return Host.Find (name).GetComponent<TextMesh> ().text;
	}
}
