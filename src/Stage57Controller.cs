/*
 * Grants up to three one-time stars on wake: clearing, which also counts toward chap6clearcount,
 * then a matchingScore above 80 and above 90. Each new star adds a coin and shows its coin object
 * and the text.
 */
using UnityEngine;

public class Stage57Controller : MonoBehaviour {
	public static bool stage57_oneStar;
	public static bool stage57_twoStar;
	public static bool stage57_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		// If either flag is already set, both the first star and the chapter count are skipped.
		if(!ChapterManager.Stage57f&&!stage57_oneStar){
			ChapterManager.Stage57f=true;
			ChapterManager.chap6clearcount++;
			Stage57Controller.stage57_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage57_twoStar){
			Stage57Controller.stage57_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage57_threeStar){
			Stage57Controller.stage57_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
