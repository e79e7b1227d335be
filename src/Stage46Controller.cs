/*
 * Checks three one-time rewards on scene load, namely first clear, score above 80 and score above
 * 90. It shows the earned coins and text, then saves.
 */
using UnityEngine;

public class Stage46Controller : MonoBehaviour {

	public static bool stage46_oneStar = false;
	public static bool stage46_twoStar = false;
	public static bool stage46_threeStar = false;

	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;

	void Awake(){
		if (ChapterManager.Stage46f == false && stage46_oneStar == false) {
			ChapterManager.Stage46f = true;
			ChapterManager.chap5clearcount += 1;
			stage46_oneStar = true;
			coin1.SetActive (true);
			text.SetActive (true);
			CoinManager.coin += 1;
		}
		
		if(MatchManager.matchingScore > 80){
			
			if (stage46_twoStar == false) {
				stage46_twoStar = true;
				coin2.SetActive(true);
				text.SetActive (true);
				CoinManager.coin += 1;
				
			}
		}
		
		// The score checks are independent, not else-if, so one load can pay both score coins.
		if(MatchManager.matchingScore > 90){
			
			if (stage46_threeStar == false) {
				stage46_threeStar = true;
				coin3.SetActive(true);
				CoinManager.coin += 1;
				text.SetActive (true);
			}
		}
		// Placed after every check, so a single save covers any coins granted above.
		GameData.Save ();
	}
}
