/*
 * Awards stage 32's stars after an uncheated round. The first clear counts toward chap4clearcount.
 * Each of the three awards is guarded by a static flag and pays one coin.
 */
using UnityEngine;

public class Stage32Controller : MonoBehaviour {
	public static bool stage32_oneStar;
	public static bool stage32_twoStar;
	public static bool stage32_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage32f&&!stage32_oneStar){
			ChapterManager.Stage32f=true;
			ChapterManager.chap4clearcount++;
			Stage32Controller.stage32_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// Strictly above 80: a score of exactly 80 misses this coin.
		if(MatchManager.matchingScore>80.0f && !stage32_twoStar){
			Stage32Controller.stage32_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage32_threeStar){
			Stage32Controller.stage32_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
