/*
 * Grants up to three one-time stars on wake: clearing, which also counts toward chap1clearcount,
 * then a matchingScore above 80 and above 90. Each new star adds a coin and shows its coin object
 * and the text.
 */
using UnityEngine;

public class Stage9Controller : MonoBehaviour {
	public static bool stage9_oneStar;
	public static bool stage9_twoStar;
	public static bool stage9_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage9f&&!stage9_oneStar){
			ChapterManager.Stage9f=true;
			ChapterManager.chap1clearcount++;
			Stage9Controller.stage9_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// A first clear scoring 95 passes all three checks in one wake, adding 3 coins.
		if(MatchManager.matchingScore>80.0f && !stage9_twoStar){
			Stage9Controller.stage9_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage9_threeStar){
			Stage9Controller.stage9_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
