using UnityEngine;

/// <summary>
/// Attach to each of GameManager's buttons; the button's name says what it does: "Back", a stage
/// number while the stage selection is open, else a chapter number.
/// </summary>
public class buttonController : MonoBehaviour {
	public static string OnClicked = "";
	public static int HomeControll;

	void OnMouseDown () {
		OnClicked = name;
	}

	void OnMouseUp () {
		if (name == "Back") {
			GameManager.controllButton = 1;
			HomeControll = 0;
		} else if (HomeControll == 1) {
			GameManager.EnterStageNum = name;
		} else {
			GameManager.controllChapter = int.Parse (name);
		}
		OnClicked = "";
	}
}
