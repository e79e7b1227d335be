/*
 * Awards stage 30's stars once an uncheated round ends. Each of the three awards sets its static
 * flag, shows its coin and the text, and adds a coin. The first clear also counts toward
 * chap3clearcount.
 */
using UnityEngine;

public class Stage30Controller : MonoBehaviour {
	public static bool stage30_oneStar;
	public static bool stage30_twoStar;
	public static bool stage30_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage30f&&!stage30_oneStar){
			ChapterManager.Stage30f=true;
			ChapterManager.chap3clearcount++;
			Stage30Controller.stage30_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage30_twoStar){
			Stage30Controller.stage30_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// A replay can still earn this coin later, because the check does not depend on the other
		// two awards.
		if(MatchManager.matchingScore>90.0f && !stage30_threeStar){
			Stage30Controller.stage30_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
