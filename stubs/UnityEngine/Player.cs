// Stand-in for Unity's engine (UnityEngine): the player's clock, input and application, and the values that
// the game's scripts pass to it.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public enum KeyCode {
		None = 0,
		Escape = 27
	}

	public sealed class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
	}

	// What the host was told this frame: a click or tap released the mouse button, and the keys released.
	public static class Input {
		internal static bool mouseUp;
		internal static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode> ();

		public static bool GetMouseButtonUp (int button) {
			return button == 0 && mouseUp;
		}

		public static bool GetKeyUp (KeyCode key) {
			return keysUp.Contains (key);
		}

		public static bool GetKey (KeyCode key) {
			return keysUp.Contains (key);
		}
	}

	public static class Application {
		public static int loadedLevel {
			get { return Host.LevelIndex; }
		}

		public static void LoadLevel (string name) {
			Host.LoadAtFrameEnd (name);
		}

		public static void LoadLevel (int index) {
			Host.LoadAtFrameEnd (Host.SceneName (index));
		}

		public static void Quit () {
			Host.Quitting = true;
		}

		// The folder named by PERSISTENT_DATA_PATH, else one in the user's local data; made if missing.
		public static string persistentDataPath {
			get {
				string path = Environment.GetEnvironmentVariable ("PERSISTENT_DATA_PATH");
				if (string.IsNullOrEmpty (path)) {
					path = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData), "Game");
				}
				Directory.CreateDirectory (path);
				return path;
			}
		}
	}
}
