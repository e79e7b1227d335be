/*
 * Pays stage 24's three awards when the result window wakes its stars object. Each award sets its
 * flag, shows its coin and the text, and adds one coin. The first clear also counts toward
 * chap3clearcount.
 */
using UnityEngine;

public class Stage24Controller : MonoBehaviour {
	public static bool stage24_oneStar;
	public static bool stage24_twoStar;
	public static bool stage24_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage24f&&!stage24_oneStar){
			ChapterManager.Stage24f=true;
			ChapterManager.chap3clearcount++;
			Stage24Controller.stage24_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage24_twoStar){
			Stage24Controller.stage24_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage24_threeStar){
			Stage24Controller.stage24_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		// The save follows every wake, including one where nothing new was paid.
		GameData.Save();
	}
}
