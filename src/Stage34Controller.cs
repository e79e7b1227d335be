/*
 * Awards stage 34's stars when an uncheated round wakes the stars object. The first clear counts
 * toward chap4clearcount, and scores above 80 and above 90 each pay a coin, once.
 */
using UnityEngine;

public class Stage34Controller : MonoBehaviour {
	public static bool stage34_oneStar;
	public static bool stage34_twoStar;
	public static bool stage34_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage34f&&!stage34_oneStar){
			ChapterManager.Stage34f=true;
			ChapterManager.chap4clearcount++;
			Stage34Controller.stage34_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage34_twoStar){
			Stage34Controller.stage34_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage34_threeStar){
			Stage34Controller.stage34_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		// The save runs whether or not this wake paid anything.
		GameData.Save();
	}
}
