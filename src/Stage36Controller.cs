/*
 * Awards stage 36's stars once its stars object wakes. The first clear bumps chap4clearcount, and
 * the 80 and 90 thresholds each pay a coin. Static flags stop every award from paying twice.
 */
using UnityEngine;

public class Stage36Controller : MonoBehaviour {
	public static bool stage36_oneStar;
	public static bool stage36_twoStar;
	public static bool stage36_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		// When this branch is skipped and no other fires, the text stays hidden, as the scene made
		// it.
		if(!ChapterManager.Stage36f&&!stage36_oneStar){
			ChapterManager.Stage36f=true;
			ChapterManager.chap4clearcount++;
			Stage36Controller.stage36_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage36_twoStar){
			Stage36Controller.stage36_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage36_threeStar){
			Stage36Controller.stage36_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
