/*
 * Pays stage 35's three one-time awards after an uncheated round. Each award adds one to
 * CoinManager.coin and shows its coin and the text. The first clear also raises chap4clearcount.
 */
using UnityEngine;

public class Stage35Controller : MonoBehaviour {
	public static bool stage35_oneStar;
	public static bool stage35_twoStar;
	public static bool stage35_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage35f&&!stage35_oneStar){
			ChapterManager.Stage35f=true;
			ChapterManager.chap4clearcount++;
			Stage35Controller.stage35_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// Example: after a first clear at 60, a replay at 92 adds two coins, one here and one from
		// the next check.
		if(MatchManager.matchingScore>80.0f && !stage35_twoStar){
			Stage35Controller.stage35_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage35_threeStar){
			Stage35Controller.stage35_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
