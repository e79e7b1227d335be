using UnityEngine;

public class backButton : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		// The Escape key also maps to the Android back button, returning to the chapter menu.
		if(Input.GetKeyUp(KeyCode.Escape)){
			Application.LoadLevel("ChapterMenu");
		}
	}
}
