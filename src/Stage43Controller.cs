/*
 * Awards the first-clear coin and the score coins (above 80, above 90) once each on scene load,
 * shows their objects, then saves.
 */
using UnityEngine;

public class Stage43Controller : MonoBehaviour {

	/// <summary>
	/// Static, so each flag persists across scene loads for the run and blocks a repeat payout.
	/// </summary>
	public static bool stage43_oneStar = false;
	public static bool stage43_twoStar = false;
	public static bool stage43_threeStar = false;

	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;

	void Awake(){
		// Both flags must be false, so a clear flag already set elsewhere skips the first coin.
		if (ChapterManager.Stage43f == false && stage43_oneStar == false) {
			ChapterManager.Stage43f = true;
			ChapterManager.chap5clearcount += 1;
			stage43_oneStar = true;
			coin1.SetActive (true);
			text.SetActive (true);
			CoinManager.coin += 1;
		}
		
		if(MatchManager.matchingScore > 80){
			
			if (stage43_twoStar == false) {
				stage43_twoStar = true;
				coin2.SetActive(true);
				text.SetActive (true);
				CoinManager.coin += 1;
				
			}
		}
		
		if(MatchManager.matchingScore > 90){
			
			if (stage43_threeStar == false) {
				stage43_threeStar = true;
				coin3.SetActive(true);
				CoinManager.coin += 1;
				text.SetActive (true);
			}
		}
		GameData.Save ();
	}
}
