/*
 * Awards up to three stars, each only once: clearing, which also counts toward chap6clearcount,
 * then a matchingScore over 80 and over 90. Every newly earned star adds a coin and activates its
 * coin object and the text.
 */
using UnityEngine;

public class Stage51Controller : MonoBehaviour {
	public static bool stage51_oneStar;
	public static bool stage51_twoStar;
	public static bool stage51_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage51f&&!stage51_oneStar){
			ChapterManager.Stage51f=true;
			ChapterManager.chap6clearcount++;
			Stage51Controller.stage51_oneStar=true;
			coin1.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		if(MatchManager.matchingScore>80.0f && !stage51_twoStar){
			Stage51Controller.stage51_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage51_threeStar){
			Stage51Controller.stage51_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		// Saves on every wake, even when no star was newly earned.
		GameData.Save();
	}
}
