/*
 * On wake, grants any unearned star: clearing, which also increments chap1clearcount, then a
 * matchingScore beyond 80 and beyond 90. Each grant adds one coin and shows its coin object and
 * the text, and progress is saved afterwards.
 */
using UnityEngine;

public class Stage5Controller : MonoBehaviour {
	public static bool stage5_oneStar;
	public static bool stage5_twoStar;
	public static bool stage5_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage5f&&!stage5_oneStar){
			ChapterManager.Stage5f=true;
			ChapterManager.chap1clearcount++;
			Stage5Controller.stage5_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// A first clear scoring 95 passes all three checks in one wake, adding 3 coins.
		if(MatchManager.matchingScore>80.0f && !stage5_twoStar){
			Stage5Controller.stage5_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage5_threeStar){
			Stage5Controller.stage5_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
