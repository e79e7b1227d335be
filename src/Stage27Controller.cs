/*
 * Awards stage 27's stars once an uncheated round wakes the stars object. The first clear bumps
 * chap3clearcount. Thresholds above 80 and above 90 pay their coins once each, and each award
 * makes the text visible.
 */
using UnityEngine;

public class Stage27Controller : MonoBehaviour {
	public static bool stage27_oneStar;
	public static bool stage27_twoStar;
	public static bool stage27_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		// The first clear needs both Stage27f and this class's own flag to be unset.
		if(!ChapterManager.Stage27f&&!stage27_oneStar){
			ChapterManager.Stage27f=true;
			ChapterManager.chap3clearcount++;
			Stage27Controller.stage27_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage27_twoStar){
			Stage27Controller.stage27_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage27_threeStar){
			Stage27Controller.stage27_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
