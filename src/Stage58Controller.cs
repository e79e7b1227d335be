/*
 * When the scene wakes, each star not yet held is granted: the first for clearing, which also
 * increments chap6clearcount, the others for a matchingScore above 80 and above 90. Each grant
 * adds one coin and reveals its coin and the text.
 */
using UnityEngine;

public class Stage58Controller : MonoBehaviour {
	public static bool stage58_oneStar;
	public static bool stage58_twoStar;
	public static bool stage58_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if(!ChapterManager.Stage58f&&!stage58_oneStar){
			ChapterManager.Stage58f=true;
			ChapterManager.chap6clearcount++;
			Stage58Controller.stage58_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// A score of 85 earns this star but not the third.
		if(MatchManager.matchingScore>80.0f && !stage58_twoStar){
			Stage58Controller.stage58_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage58_threeStar){
			Stage58Controller.stage58_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
