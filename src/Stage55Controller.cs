/*
 * Awards up to three stars, each only once: clearing, which also counts toward chap6clearcount,
 * then a matchingScore over 80 and over 90. Every newly earned star adds a coin and activates its
 * coin object and the text.
 */
using UnityEngine;

public class Stage55Controller : MonoBehaviour {
	public static bool stage55_oneStar;
	public static bool stage55_twoStar;
	public static bool stage55_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage55f&&!stage55_oneStar){
			ChapterManager.Stage55f=true;
			ChapterManager.chap6clearcount++;
			Stage55Controller.stage55_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// A first clear scoring 95 passes all three checks in one wake, adding 3 coins.
		if(MatchManager.matchingScore>80.0f && !stage55_twoStar){
			Stage55Controller.stage55_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage55_threeStar){
			Stage55Controller.stage55_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
