/*
 * Awards stage 1's stars after an uncheated round. The first clear marks Stage1f and adds to
 * chap1clearcount. Scores above 80 and above 90 pay one coin each, once, and each award reveals
 * its coin object.
 */
using UnityEngine;

public class Stage1Controller : MonoBehaviour {
	public static bool stage1_oneStar;
	public static bool stage1_twoStar;
	public static bool stage1_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage1f&&!stage1_oneStar){
			ChapterManager.Stage1f=true;
			ChapterManager.chap1clearcount++;
			Stage1Controller.stage1_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage1_twoStar){
			Stage1Controller.stage1_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage1_threeStar){
			Stage1Controller.stage1_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		// This save runs whether or not any branch fired.
		GameData.Save();
	}
}
