/*
 * Pays out stage 40's rewards when its result object wakes. A first clear sets the stage flag,
 * counts it toward chapter 4 and pays one coin. Scores strictly above 80 and above 90 each pay one
 * more coin, and then the game saves.
 */
using UnityEngine;

public class Stage40Controller : MonoBehaviour {
	public static bool stage40_oneStar;
	public static bool stage40_twoStar;
	public static bool stage40_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage40f&&!stage40_oneStar){
			ChapterManager.Stage40f=true;
			// Chapter 4's count grows only on the first clear, because the stage flag stops any
			// repeat.
			ChapterManager.chap4clearcount++;
			Stage40Controller.stage40_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage40_twoStar){
			Stage40Controller.stage40_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// Reaching 90 exactly pays nothing here. The score must pass 90.
		if(MatchManager.matchingScore>90.0f && !stage40_threeStar){
			Stage40Controller.stage40_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
