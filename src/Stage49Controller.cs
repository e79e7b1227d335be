/*
 * Grants the first-clear, above-80 and above-90 coins once each on scene load, shows the earned
 * ones and saves.
 */
using UnityEngine;

public class Stage49Controller : MonoBehaviour {

	public static bool stage49_oneStar = false;
	public static bool stage49_twoStar = false;
	public static bool stage49_threeStar = false;

	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;

	void Awake(){
		if (ChapterManager.Stage49f == false && stage49_oneStar == false) {
			ChapterManager.Stage49f = true;
			ChapterManager.chap5clearcount += 1;
			stage49_oneStar = true;
			coin1.SetActive (true);
			text.SetActive (true);
			CoinManager.coin += 1;
		}
		
		// Example: a score of 92 on a first clear with nothing claimed yet adds 3 coins, and all
		// three coin objects turn on.
		if(MatchManager.matchingScore > 80){
			
			if (stage49_twoStar == false) {
				stage49_twoStar = true;
				coin2.SetActive(true);
				text.SetActive (true);
				CoinManager.coin += 1;
				
			}
		}
		
		// A score of exactly 90 fails this check and gets no third coin.
		if(MatchManager.matchingScore > 90){
			
			if (stage49_threeStar == false) {
				stage49_threeStar = true;
				coin3.SetActive(true);
				CoinManager.coin += 1;
				text.SetActive (true);
			}
		}
		GameData.Save ();
	}
}
