/*
 * When the scene wakes, each star not yet held is granted: the first for clearing, which also
 * increments chap6clearcount, the others for a matchingScore above 80 and above 90. Each grant
 * adds one coin and reveals its coin and the text.
 */
using UnityEngine;

public class Stage54Controller : MonoBehaviour {
	public static bool stage54_oneStar;
	public static bool stage54_twoStar;
	public static bool stage54_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage54f&&!stage54_oneStar){
			ChapterManager.Stage54f=true;
			ChapterManager.chap6clearcount++;
			Stage54Controller.stage54_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage54_twoStar){
			Stage54Controller.stage54_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// The check is strict, so a score of exactly 90 earns only the second star.
		if(MatchManager.matchingScore>90.0f && !stage54_threeStar){
			Stage54Controller.stage54_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
