/*
 * Awards up to three one-time coins on scene load for first clear, score above 80 and score above
 * 90, shows them and then saves.
 */
using UnityEngine;

public class Stage47Controller : MonoBehaviour {

	public static bool stage47_oneStar = false;
	public static bool stage47_twoStar = false;
	public static bool stage47_threeStar = false;

	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;

	void Awake(){
		if (ChapterManager.Stage47f == false && stage47_oneStar == false) {
			ChapterManager.Stage47f = true;
			ChapterManager.chap5clearcount += 1;
			stage47_oneStar = true;
			coin1.SetActive (true);
			text.SetActive (true);
			CoinManager.coin += 1;
		}
		
		// The text object is turned on by whichever reward fires. With no new reward it is left as
		// it was.
		if(MatchManager.matchingScore > 80){
			
			if (stage47_twoStar == false) {
				stage47_twoStar = true;
				coin2.SetActive(true);
				text.SetActive (true);
				CoinManager.coin += 1;
				
			}
		}
		
		if(MatchManager.matchingScore > 90){
			
			if (stage47_threeStar == false) {
				stage47_threeStar = true;
				coin3.SetActive(true);
				CoinManager.coin += 1;
				text.SetActive (true);
			}
		}
		// Saves unconditionally, after all three reward checks.
		GameData.Save ();
	}
}
