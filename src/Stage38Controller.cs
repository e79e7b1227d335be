/*
 * Pays out stage 38's rewards when its result object wakes. A first clear sets the stage flag,
 * counts it toward chapter 4 and pays one coin. Scores strictly above 80 and above 90 each pay one
 * more coin, and then the game saves.
 */
using UnityEngine;

public class Stage38Controller : MonoBehaviour {
	public static bool stage38_oneStar;
	public static bool stage38_twoStar;
	public static bool stage38_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		// The first star depends on both the stage flag and its own flag, and it does not need any
		// score. A clear scoring 0 still pays this coin.
		if(!ChapterManager.Stage38f&&!stage38_oneStar){
			ChapterManager.Stage38f=true;
			ChapterManager.chap4clearcount++;
			Stage38Controller.stage38_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage38_twoStar){
			Stage38Controller.stage38_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// A score of exactly 90 earns only the second star, and 90.1 earns both. Each star sets
		// its flag before paying, so it pays once.
		if(MatchManager.matchingScore>90.0f && !stage38_threeStar){
			Stage38Controller.stage38_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
