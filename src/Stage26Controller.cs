/*
 * Pays out stage 26's result when the stars object first wakes. Each of the three awards is paid
 * at most once, and the first clear also increases chap3clearcount by one.
 */
using UnityEngine;

public class Stage26Controller : MonoBehaviour {
	public static bool stage26_oneStar;
	public static bool stage26_twoStar;
	public static bool stage26_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage26f&&!stage26_oneStar){
			ChapterManager.Stage26f=true;
			ChapterManager.chap3clearcount++;
			Stage26Controller.stage26_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// Example: after a first clear at 70, a replay at 85 adds one coin and a replay at 95 adds
		// another.
		if(MatchManager.matchingScore>80.0f && !stage26_twoStar){
			Stage26Controller.stage26_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage26_threeStar){
			Stage26Controller.stage26_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
