using UnityEngine;

public class ResultController : MonoBehaviour {
	public static bool isCheat;
	public GameObject stars;
	public GameObject cheat;

	/// <summary>
	/// The window wakes when the round ends. A cheated round shows only its notice, so the stage's
	/// controller under stars never wakes to clear or pay.
	/// </summary>
	void Awake () {
		if (isCheat) {
			cheat.SetActive (true);
		} else {
			stars.SetActive (true);
		}
	}
}
