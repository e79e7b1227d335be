/*
 * Runs once, when an uncheated round wakes the stars object, and pays stage 17's awards. Each
 * award fires at most once: a flag guards it and stays set across scenes, and each award shows a
 * coin and the text and adds one to CoinManager.coin.
 */
using UnityEngine;

public class Stage17Controller : MonoBehaviour {
	public static bool stage17_oneStar;
	public static bool stage17_twoStar;
	public static bool stage17_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		// A first clear needs both flags unset; it also adds one to chap2clearcount, so that count
		// rises only once for this stage.
		if(!ChapterManager.Stage17f&&!stage17_oneStar){
			ChapterManager.Stage17f=true;
			ChapterManager.chap2clearcount++;
			Stage17Controller.stage17_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage17_twoStar){
			Stage17Controller.stage17_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage17_threeStar){
			Stage17Controller.stage17_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
