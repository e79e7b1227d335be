/*
 * Drives the quit window and the entry screen: the cross hides the window, the tick quits, and
 * reset wipes saved progress and the SIS store before hiding it. Hiding sets QuitWindow.enterCheck
 * so the same click cannot load ChapterMenu, and Enter clears it half a second later. While
 * notFirstLoad is false, LogoToIndex waits four seconds before switching to the index.
 */
using UnityEngine;
using System.Collections;

public class ConfirmReset : MonoBehaviour {

	public GameObject window;
	public GameObject enter;

	void OnMouseUp(){
		print ("Reset");
		GameData.Reset ();
		// The store is cleared and reinitialised only when an instance exists; otherwise only the
		// saved game data is reset.
		if(SIS.DBManager.GetInstance()) {
			SIS.DBManager.ClearAll ();
			SIS.DBManager.GetInstance().Init();
		}

		window.SetActive (false);
		enter.SetActive (true);
		QuitWindow.enterCheck = true;
	}
}

public class Enter : MonoBehaviour {

	public GameObject window;
	bool checking;

	void Update () {
		// One delay per set of the flag, so it is cleared 0.5 s after it was set.
		if (QuitWindow.enterCheck && !checking) {
			checking = true;
			StartCoroutine (EnterCheckDelay ());
		}

		if (Input.GetMouseButtonUp (0) && !QuitWindow.enterCheck) {
			Application.LoadLevel ("ChapterMenu");
		}

		if (Input.GetKeyUp(KeyCode.Escape))
		{
			print ("show quit window");
			window.SetActive (true);
		}
	}

	IEnumerator EnterCheckDelay()
	{
		yield return new WaitForSeconds (0.5f);
		QuitWindow.enterCheck = false;
		checking = false;
	}
}
public class LogoToIndex : MonoBehaviour {

	public GameObject index;
	public static bool notFirstLoad;

	void Awake () {
		if(!notFirstLoad)
			StartCoroutine(LogoDelay());
		else
		{
			index.SetActive(true);
			gameObject.SetActive(false);
		}
	}
	IEnumerator LogoDelay()
	{
		yield return new WaitForSeconds (4f);
		index.SetActive(true);
		gameObject.SetActive(false);
	}
}

public class QuitCross : MonoBehaviour {

	public GameObject window;
	public GameObject enter;

	void OnMouseUp(){
		print ("Cross");
		window.SetActive (false);
		enter.SetActive (true);
		QuitWindow.enterCheck = true;
	}
}

public class QuitTick : MonoBehaviour {

	void OnMouseUp(){
		print ("Tick To Quit");
		Application.Quit ();
	}
}
