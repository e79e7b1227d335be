using UnityEngine;

/// <summary>
/// Runs a stage's round from static flags that the round's scripts set: both sides clicked start the
/// clock, a fail restarts the attempt, and the end opens the result window.
/// </summary>
public class GameController : MonoBehaviour {
	public static bool LeftOnClick;
	public static bool RightOnClick;
	public static bool Started;
	public static string state = "";
	public GameObject result;

	// Use this for initialization
	void Start () {
		// Statics outlive scenes, so every round starts fresh.
		state = "";
		Started = false;
		LeftOnClick = false;
		RightOnClick = false;
		MatchManager.MatchingPoint = 0;
		ResultController.isCheat = false;
	}

	// Update is called once per frame
	void Update () {
		if (LeftOnClick && RightOnClick) {
			Started = true;
		}
		if (state == "end") {
			Started = false;
			result.SetActive (true);
		}
	}

	void LateUpdate () {
		// "retry" is set after every Update of the frame and cleared after every Update of the next, so
		// each TimeLine and MatchCounter sees it exactly once, whatever order Update runs in.
		if (state == "retry") {
			state = "";
		}
		if (state == "Fail") {
			Started = false;
			MatchManager.MatchingPoint = 0;
			ResultController.isCheat = false;
			state = "retry";
		}
	}
}
