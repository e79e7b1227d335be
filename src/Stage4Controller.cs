/*
 * Grants up to three one-time stars on wake: clearing, which also counts toward chap1clearcount,
 * then a matchingScore above 80 and above 90. Each new star adds a coin and shows its coin object
 * and the text.
 */
using UnityEngine;

public class Stage4Controller : MonoBehaviour {
	public static bool stage4_oneStar;
	public static bool stage4_twoStar;
	public static bool stage4_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage4f&&!stage4_oneStar){
			ChapterManager.Stage4f=true;
			ChapterManager.chap1clearcount++;
			Stage4Controller.stage4_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage4_twoStar){
			Stage4Controller.stage4_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// The check is strict, so a score of exactly 90 earns only the second star.
		if(MatchManager.matchingScore>90.0f && !stage4_threeStar){
			Stage4Controller.stage4_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
