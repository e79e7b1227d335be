/*
 * Pays each of three coin rewards at most once on scene load: first clear, score above 80 and
 * score above 90. It then saves.
 */
using UnityEngine;

public class Stage44Controller : MonoBehaviour {

	public static bool stage44_oneStar = false;
	public static bool stage44_twoStar = false;
	public static bool stage44_threeStar = false;

	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;

	void Awake(){
		if (ChapterManager.Stage44f == false && stage44_oneStar == false) {
			ChapterManager.Stage44f = true;
			// The chapter clear counter rises only inside this guarded block, so replays never
			// count twice.
			ChapterManager.chap5clearcount += 1;
			stage44_oneStar = true;
			coin1.SetActive (true);
			text.SetActive (true);
			CoinManager.coin += 1;
		}
		
		if(MatchManager.matchingScore > 80){
			
			if (stage44_twoStar == false) {
				stage44_twoStar = true;
				coin2.SetActive(true);
				text.SetActive (true);
				CoinManager.coin += 1;
				
			}
		}
		
		if(MatchManager.matchingScore > 90){
			
			if (stage44_threeStar == false) {
				stage44_threeStar = true;
				coin3.SetActive(true);
				CoinManager.coin += 1;
				text.SetActive (true);
			}
		}
		// Runs on every load, even when no reward was granted.
		GameData.Save ();
	}
}
