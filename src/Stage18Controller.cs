/*
 * Pays stage 18's stars when the result window wakes the stars object. The first clear, a score
 * above 80 and a score above 90 are three separate one-time awards, and each adds a coin.
 */
using UnityEngine;

public class Stage18Controller : MonoBehaviour {
	public static bool stage18_oneStar;
	public static bool stage18_twoStar;
	public static bool stage18_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	void Awake () {
		if(!ChapterManager.Stage18f&&!stage18_oneStar){
			ChapterManager.Stage18f=true;
			ChapterManager.chap2clearcount++;
			Stage18Controller.stage18_oneStar=true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		// Example: a first clear scoring 85 adds two coins; a later run scoring 95 adds only the
		// third.
		if(MatchManager.matchingScore>80.0f && !stage18_twoStar){
			Stage18Controller.stage18_twoStar=true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		}
		if(MatchManager.matchingScore>90.0f && !stage18_threeStar){
			Stage18Controller.stage18_threeStar=true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save();
	}
}
