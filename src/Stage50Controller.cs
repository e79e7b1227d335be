/*
 * When the scene wakes, each star not yet held is granted: the first for clearing, which also
 * increments chap5clearcount, the others for a matchingScore above 80 and above 90. Each grant
 * adds one coin and reveals its coin and the text.
 */
using UnityEngine;

public class Stage50Controller : MonoBehaviour {
	public static bool stage50_oneStar;
	public static bool stage50_twoStar;
	public static bool stage50_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage50f&&!stage50_oneStar){
			ChapterManager.Stage50f=true;
			ChapterManager.chap5clearcount++;
			Stage50Controller.stage50_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// A first clear scoring 95 passes all three checks in one wake, adding 3 coins.
		if(MatchManager.matchingScore>80.0f && !stage50_twoStar){
			Stage50Controller.stage50_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage50_threeStar){
			Stage50Controller.stage50_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
