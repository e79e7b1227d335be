/*
 * Awards stage 21's stars when an uncheated round opens the result window. Three static flags, one
 * per award, stop repeat payouts, so replaying the stage can only pay the awards still missing.
 * The first clear counts toward chap3clearcount.
 */
using UnityEngine;

public class Stage21Controller : MonoBehaviour {
	public static bool stage21_oneStar;
	public static bool stage21_twoStar;
	public static bool stage21_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage21f&&!stage21_oneStar){
			ChapterManager.Stage21f=true;
			ChapterManager.chap3clearcount++;
			Stage21Controller.stage21_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// Above 80 is checked on its own: a later, better run can still earn this coin.
		if(MatchManager.matchingScore>80.0f && !stage21_twoStar){
			Stage21Controller.stage21_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage21_threeStar){
			Stage21Controller.stage21_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
