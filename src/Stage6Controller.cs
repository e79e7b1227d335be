/*
 * When the scene wakes, each star not yet held is granted: the first for clearing, which also
 * increments chap1clearcount, the others for a matchingScore above 80 and above 90. Each grant
 * adds one coin and reveals its coin and the text.
 */
using UnityEngine;

public class Stage6Controller : MonoBehaviour {
	public static bool stage6_oneStar;
	public static bool stage6_twoStar;
	public static bool stage6_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		// If either flag is already set, both the first star and the chapter count are skipped.
		if(!ChapterManager.Stage6f&&!stage6_oneStar){
			ChapterManager.Stage6f=true;
			ChapterManager.chap1clearcount++;
			Stage6Controller.stage6_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage6_twoStar){
			Stage6Controller.stage6_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage6_threeStar){
			Stage6Controller.stage6_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
