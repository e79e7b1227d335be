/*
 * Awards up to three stars, each only once: clearing, which also counts toward chap1clearcount,
 * then a matchingScore over 80 and over 90. Every newly earned star adds a coin and activates its
 * coin object and the text.
 */
using UnityEngine;

public class Stage7Controller : MonoBehaviour {
	public static bool stage7_oneStar;
	public static bool stage7_twoStar;
	public static bool stage7_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage7f&&!stage7_oneStar){
			ChapterManager.Stage7f=true;
			ChapterManager.chap1clearcount++;
			Stage7Controller.stage7_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// A score of 85 earns this star but not the third.
		if(MatchManager.matchingScore>80.0f && !stage7_twoStar){
			Stage7Controller.stage7_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage7_threeStar){
			Stage7Controller.stage7_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
