/*
 * Pays out stage 37's rewards when its result object wakes. A first clear sets the stage flag,
 * counts it toward chapter 4 and pays one coin. Scores strictly above 80 and above 90 each pay one
 * more coin, and then the game saves.
 */
using UnityEngine;

public class Stage37Controller : MonoBehaviour {
	public static bool stage37_oneStar;
	public static bool stage37_twoStar;
	public static bool stage37_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		// The star flags are static, so they outlast scene loads: a replay pays no star that was
		// already earned, and only the coins paid in this run are shown.
		if(!ChapterManager.Stage37f&&!stage37_oneStar){
			ChapterManager.Stage37f=true;
			ChapterManager.chap4clearcount++;
			Stage37Controller.stage37_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// The comparison is strict: a score of exactly 80 earns no second star. A score of 95
		// passes both this test and the next, so it pays two coins in one wake.
		if(MatchManager.matchingScore>80.0f && !stage37_twoStar){
			Stage37Controller.stage37_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage37_threeStar){
			Stage37Controller.stage37_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
