/*
 * Grants up to three one-time stars on wake: clearing, which also counts toward chap6clearcount,
 * then a matchingScore above 80 and above 90. Each new star adds a coin and shows its coin object
 * and the text.
 */
using UnityEngine;

public class Stage60Controller : MonoBehaviour {
	public static bool stage60_oneStar;
	public static bool stage60_twoStar;
	public static bool stage60_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage60f&&!stage60_oneStar){
			ChapterManager.Stage60f=true;
			ChapterManager.chap6clearcount++;
			Stage60Controller.stage60_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage60_twoStar){
			Stage60Controller.stage60_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage60_threeStar){
			Stage60Controller.stage60_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		// Saves on every wake, even when no star was newly earned.
		GameData.Save();
	}
}
