/*
 * Pays stage 2's result when its stars object wakes. The first clear sets Stage2f and adds to
 * chap1clearcount. Scores above 80 and above 90 pay one coin each, and no award pays twice.
 */
using UnityEngine;

public class Stage2Controller : MonoBehaviour {
	public static bool stage2_oneStar;
	public static bool stage2_twoStar;
	public static bool stage2_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage2f&&!stage2_oneStar){
			ChapterManager.Stage2f=true;
			ChapterManager.chap1clearcount++;
			Stage2Controller.stage2_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// Example: a first clear scoring 85 pays coin1 and coin2, two coins in all.
		if(MatchManager.matchingScore>80.0f && !stage2_twoStar){
			Stage2Controller.stage2_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage2_threeStar){
			Stage2Controller.stage2_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
