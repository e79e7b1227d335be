/*
 * Pays out stage 19's result when its stars object first becomes active. Static flags make each of
 * the three coins payable only once, and the first clear also bumps chap2clearcount.
 */
using UnityEngine;

public class Stage19Controller : MonoBehaviour {
	public static bool stage19_oneStar;
	public static bool stage19_twoStar;
	public static bool stage19_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage19f&&!stage19_oneStar){
			ChapterManager.Stage19f=true;
			ChapterManager.chap2clearcount++;
			Stage19Controller.stage19_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage19_twoStar){
			Stage19Controller.stage19_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// The comparison is strict, so a score of exactly 90 earns no third coin.
		if(MatchManager.matchingScore>90.0f && !stage19_threeStar){
			Stage19Controller.stage19_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		// Saving runs on every wake, even when this run earned nothing new.
		GameData.Save();
	}
}
