using UnityEngine;

public class QuitWindow : MonoBehaviour {
	/// <summary>
	/// Set by the quit window's buttons so that the release that closes it does not also enter the game.
	/// </summary>
	public static bool enterCheck;
}
