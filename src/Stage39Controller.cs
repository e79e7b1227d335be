/*
 * Pays out stage 39's rewards when its result object wakes. A first clear sets the stage flag,
 * counts it toward chapter 4 and pays one coin. Scores strictly above 80 and above 90 each pay one
 * more coin, and then the game saves.
 */
using UnityEngine;

public class Stage39Controller : MonoBehaviour {
	public static bool stage39_oneStar;
	public static bool stage39_twoStar;
	public static bool stage39_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		// Both flags are static and stay set across scene loads, so replaying the stage adds
		// nothing to chapter 4's clear count.
		if(!ChapterManager.Stage39f&&!stage39_oneStar){
			ChapterManager.Stage39f=true;
			ChapterManager.chap4clearcount++;
			Stage39Controller.stage39_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage39_twoStar){
			Stage39Controller.stage39_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// The three tests are independent, not else-if, so a first clear scoring 100 shows all
		// three coins and pays 3.
		if(MatchManager.matchingScore>90.0f && !stage39_threeStar){
			Stage39Controller.stage39_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
