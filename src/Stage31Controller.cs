/*
 * Pays stage 31's one-time awards when the stars object wakes. The first clear raises
 * chap4clearcount. Scores above 80 and above 90 each add one coin and reveal their coin object.
 */
using UnityEngine;

public class Stage31Controller : MonoBehaviour {
	public static bool stage31_oneStar;
	public static bool stage31_twoStar;
	public static bool stage31_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		// A first clear requires both flags unset, so chap4clearcount rises only once for this
		// stage.
		if(!ChapterManager.Stage31f&&!stage31_oneStar){
			ChapterManager.Stage31f=true;
			ChapterManager.chap4clearcount++;
			Stage31Controller.stage31_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage31_twoStar){
			Stage31Controller.stage31_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage31_threeStar){
			Stage31Controller.stage31_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
