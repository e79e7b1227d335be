/*
 * On wake, grants any unearned star: clearing, which also increments chap6clearcount, then a
 * matchingScore beyond 80 and beyond 90. Each grant adds one coin and shows its coin object and
 * the text, and progress is saved afterwards.
 */
using UnityEngine;

public class Stage56Controller : MonoBehaviour {
	public static bool stage56_oneStar;
	public static bool stage56_twoStar;
	public static bool stage56_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage56f&&!stage56_oneStar){
			ChapterManager.Stage56f=true;
			ChapterManager.chap6clearcount++;
			Stage56Controller.stage56_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage56_twoStar){
			Stage56Controller.stage56_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage56_threeStar){
			Stage56Controller.stage56_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		// Saves on every wake, even when no star was newly earned.
		GameData.Save();
	}
}
