/*
 * Pays out stage 41's rewards when its result object wakes. A first clear sets the stage flag,
 * counts it toward chapter 5 and pays one coin. Scores strictly above 80 and above 90 each pay one
 * more coin, and then the game saves.
 */
using UnityEngine;

public class Stage41Controller : MonoBehaviour {
	public static bool stage41_oneStar;
	public static bool stage41_twoStar;
	public static bool stage41_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage41f&&!stage41_oneStar){
			ChapterManager.Stage41f=true;
			// Stage 41 opens chapter 5's count.
			ChapterManager.chap5clearcount++;
			Stage41Controller.stage41_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage41_twoStar){
			Stage41Controller.stage41_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage41_threeStar){
			Stage41Controller.stage41_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		// The save comes after all three checks, so every coin and flag set above is written in
		// one save.
		GameData.Save();
	}
}
