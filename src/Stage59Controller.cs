/*
 * Awards up to three stars, each only once: clearing, which also counts toward chap6clearcount,
 * then a matchingScore over 80 and over 90. Every newly earned star adds a coin and activates its
 * coin object and the text.
 */
using UnityEngine;

public class Stage59Controller : MonoBehaviour {
	public static bool stage59_oneStar;
	public static bool stage59_twoStar;
	public static bool stage59_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage59f&&!stage59_oneStar){
			ChapterManager.Stage59f=true;
			ChapterManager.chap6clearcount++;
			Stage59Controller.stage59_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage59_twoStar){
			Stage59Controller.stage59_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// The check is strict, so a score of exactly 90 earns only the second star.
		if(MatchManager.matchingScore>90.0f && !stage59_threeStar){
			Stage59Controller.stage59_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
