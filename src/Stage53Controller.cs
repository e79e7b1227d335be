/*
 * Grants up to three one-time stars on wake: clearing, which also counts toward chap6clearcount,
 * then a matchingScore above 80 and above 90. Each new star adds a coin and shows its coin object
 * and the text.
 */
using UnityEngine;

public class Stage53Controller : MonoBehaviour {
	public static bool stage53_oneStar;
	public static bool stage53_twoStar;
	public static bool stage53_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage53f&&!stage53_oneStar){
			ChapterManager.Stage53f=true;
			ChapterManager.chap6clearcount++;
			Stage53Controller.stage53_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// A score of 85 earns this star but not the third.
		if(MatchManager.matchingScore>80.0f && !stage53_twoStar){
			Stage53Controller.stage53_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage53_threeStar){
			Stage53Controller.stage53_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
