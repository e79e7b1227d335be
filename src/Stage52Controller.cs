/*
 * On wake, grants any unearned star: clearing, which also increments chap6clearcount, then a
 * matchingScore beyond 80 and beyond 90. Each grant adds one coin and shows its coin object and
 * the text, and progress is saved afterwards.
 */
using UnityEngine;

public class Stage52Controller : MonoBehaviour {
	public static bool stage52_oneStar;
	public static bool stage52_twoStar;
	public static bool stage52_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		// If either flag is already set, both the first star and the chapter count are skipped.
		if(!ChapterManager.Stage52f&&!stage52_oneStar){
			ChapterManager.Stage52f=true;
			ChapterManager.chap6clearcount++;
			Stage52Controller.stage52_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage52_twoStar){
			Stage52Controller.stage52_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage52_threeStar){
			Stage52Controller.stage52_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
