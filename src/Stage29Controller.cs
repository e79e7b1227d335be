/*
 * Awards stage 29's stars after an uncheated round. Static flags mean each of the three coins is
 * paid once at most. The first clear raises chap3clearcount, and each award reveals its coin
 * object.
 */
using UnityEngine;

public class Stage29Controller : MonoBehaviour {
	public static bool stage29_oneStar;
	public static bool stage29_twoStar;
	public static bool stage29_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage29f&&!stage29_oneStar){
			ChapterManager.Stage29f=true;
			ChapterManager.chap3clearcount++;
			Stage29Controller.stage29_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage29_twoStar){
			Stage29Controller.stage29_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage29_threeStar){
			Stage29Controller.stage29_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		// The save runs on every wake, even when no award was earned.
		GameData.Save();
	}
}
