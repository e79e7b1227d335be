/*
 * On wake, grants any unearned star: clearing, which also increments chap1clearcount, then a
 * matchingScore beyond 80 and beyond 90. Each grant adds one coin and shows its coin object and
 * the text, and progress is saved afterwards.
 */
using UnityEngine;

public class Stage8Controller : MonoBehaviour {
	public static bool stage8_oneStar;
	public static bool stage8_twoStar;
	public static bool stage8_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage8f&&!stage8_oneStar){
			ChapterManager.Stage8f=true;
			ChapterManager.chap1clearcount++;
			Stage8Controller.stage8_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage8_twoStar){
			Stage8Controller.stage8_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// The check is strict, so a score of exactly 90 earns only the second star.
		if(MatchManager.matchingScore>90.0f && !stage8_threeStar){
			Stage8Controller.stage8_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
