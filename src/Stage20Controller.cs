/*
 * Pays stage 20's one-time awards when the result's stars object wakes. The first clear counts
 * toward chap2clearcount, and the score thresholds 80 and 90 each add a coin and show its coin
 * object.
 */
using UnityEngine;

public class Stage20Controller : MonoBehaviour {
	public static bool stage20_oneStar;
	public static bool stage20_twoStar;
	public static bool stage20_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		// If no branch fires, the text and all three coins stay hidden, as the scene built them
		// inactive.
		if(!ChapterManager.Stage20f&&!stage20_oneStar){
			ChapterManager.Stage20f=true;
			ChapterManager.chap2clearcount++;
			Stage20Controller.stage20_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage20_twoStar){
			Stage20Controller.stage20_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage20_threeStar){
			Stage20Controller.stage20_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
