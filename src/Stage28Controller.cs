/*
 * Pays stage 28's one-time awards when the result window wakes its stars object. Each award shows
 * its coin and adds to CoinManager.coin. The first clear also counts toward chap3clearcount.
 */
using UnityEngine;

public class Stage28Controller : MonoBehaviour {
	public static bool stage28_oneStar;
	public static bool stage28_twoStar;
	public static bool stage28_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage28f&&!stage28_oneStar){
			ChapterManager.Stage28f=true;
			ChapterManager.chap3clearcount++;
			Stage28Controller.stage28_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage28_twoStar){
			Stage28Controller.stage28_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// The test is strict: a score of exactly 90 leaves the third coin unpaid.
		if(MatchManager.matchingScore>90.0f && !stage28_threeStar){
			Stage28Controller.stage28_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
