/*
 * Pays out stage 33's result when its stars object first becomes active. Each award is paid at
 * most once and shows its coin object. The first clear also bumps chap4clearcount.
 */
using UnityEngine;

public class Stage33Controller : MonoBehaviour {
	public static bool stage33_oneStar;
	public static bool stage33_twoStar;
	public static bool stage33_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage33f&&!stage33_oneStar){
			ChapterManager.Stage33f=true;
			ChapterManager.chap4clearcount++;
			Stage33Controller.stage33_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>80.0f && !stage33_twoStar){
			Stage33Controller.stage33_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// Example: a first clear scoring 95 passes every check and adds three coins at once.
		if(MatchManager.matchingScore>90.0f && !stage33_threeStar){
			Stage33Controller.stage33_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
