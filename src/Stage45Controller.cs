/*
 * Grants first-clear, above-80 and above-90 coins once each when the scene loads, shows the earned
 * coin objects and saves.
 */
using UnityEngine;

public class Stage45Controller : MonoBehaviour {

	public static bool stage45_oneStar = false;
	public static bool stage45_twoStar = false;
	public static bool stage45_threeStar = false;

	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;

	void Awake(){
		if (ChapterManager.Stage45f == false && stage45_oneStar == false) {
			ChapterManager.Stage45f = true;
			ChapterManager.chap5clearcount += 1;
			stage45_oneStar = true;
			coin1.SetActive (true);
			text.SetActive (true);
			CoinManager.coin += 1;
		}
		
		// Example: a score of 85 passes this check but not the one at 90. If the second coin is
		// unclaimed, one coin is added.
		if(MatchManager.matchingScore > 80){
			
			if (stage45_twoStar == false) {
				stage45_twoStar = true;
				coin2.SetActive(true);
				text.SetActive (true);
				CoinManager.coin += 1;
				
			}
		}
		
		if(MatchManager.matchingScore > 90){
			
			if (stage45_threeStar == false) {
				stage45_threeStar = true;
				coin3.SetActive(true);
				CoinManager.coin += 1;
				text.SetActive (true);
			}
		}
		GameData.Save ();
	}
}
