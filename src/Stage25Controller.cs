/*
 * Awards stage 25's stars after an uncheated round. The three one-time awards are a first clear,
 * which also bumps chap3clearcount, a score above 80 and a score above 90. Each award adds a coin.
 */
using UnityEngine;

public class Stage25Controller : MonoBehaviour {
	public static bool stage25_oneStar;
	public static bool stage25_twoStar;
	public static bool stage25_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage25f&&!stage25_oneStar){
			ChapterManager.Stage25f=true;
			ChapterManager.chap3clearcount++;
			Stage25Controller.stage25_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// The star flags are static, so an award already paid stays paid when the stage is
		// replayed.
		if(MatchManager.matchingScore>80.0f && !stage25_twoStar){
			Stage25Controller.stage25_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage25_threeStar){
			Stage25Controller.stage25_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
