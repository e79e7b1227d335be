/*
 * Awards stage 23's stars once its stars object becomes active. The first clear raises
 * chap3clearcount; scores above 80 and above 90 each pay a coin, and static flags keep every award
 * to a single payout.
 */
using UnityEngine;

public class Stage23Controller : MonoBehaviour {
	public static bool stage23_oneStar;
	public static bool stage23_twoStar;
	public static bool stage23_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage23f&&!stage23_oneStar){
			ChapterManager.Stage23f=true;
			ChapterManager.chap3clearcount++;
			Stage23Controller.stage23_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// A score of exactly 80 fails this test, so 80 earns only the first-clear coin.
		if(MatchManager.matchingScore>80.0f && !stage23_twoStar){
			Stage23Controller.stage23_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage23_threeStar){
			Stage23Controller.stage23_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
