/*
 * Pays out stage 3's rewards when its result object wakes. A first clear sets the stage flag,
 * counts it toward chapter 1 and pays one coin. Scores strictly above 80 and above 90 each pay one
 * more coin, and then the game saves.
 */
using UnityEngine;

public class Stage3Controller : MonoBehaviour {
	public static bool stage3_oneStar;
	public static bool stage3_twoStar;
	public static bool stage3_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage3f&&!stage3_oneStar){
			ChapterManager.Stage3f=true;
			// Stage 3 belongs to chapter 1, so this counter moves, not chapter 4's.
			ChapterManager.chap1clearcount++;
			Stage3Controller.stage3_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage3_twoStar){
			Stage3Controller.stage3_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// A score of 85 earns the second star but not this one. Replaying later with 91 pays this
		// coin alone.
		if(MatchManager.matchingScore>90.0f && !stage3_threeStar){
			Stage3Controller.stage3_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
