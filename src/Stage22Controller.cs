/*
 * Pays stage 22's result after an uncheated round. The first clear sets Stage22f and bumps
 * chap3clearcount. Each of the three awards adds one to CoinManager.coin and makes its coin
 * visible, and none pays twice.
 */
using UnityEngine;

public class Stage22Controller : MonoBehaviour {
	public static bool stage22_oneStar;
	public static bool stage22_twoStar;
	public static bool stage22_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage22f&&!stage22_oneStar){
			ChapterManager.Stage22f=true;
			ChapterManager.chap3clearcount++;
			Stage22Controller.stage22_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage22_twoStar){
			Stage22Controller.stage22_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// Example: a first clear scoring 95 passes all three checks and adds three coins at once.
		if(MatchManager.matchingScore>90.0f && !stage22_threeStar){
			Stage22Controller.stage22_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
