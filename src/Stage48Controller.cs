/*
 * Pays each reward coin at most once when the scene loads: first clear, score above 80 and score
 * above 90. It then saves.
 */
using UnityEngine;

public class Stage48Controller : MonoBehaviour {

	/// <summary>
	/// Static flags outlive the scene object, so reloading the stage cannot pay a reward again.
	/// </summary>
	public static bool stage48_oneStar = false;
	public static bool stage48_twoStar = false;
	public static bool stage48_threeStar = false;

	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;

	void Awake(){
		if (ChapterManager.Stage48f == false && stage48_oneStar == false) {
			ChapterManager.Stage48f = true;
			ChapterManager.chap5clearcount += 1;
			stage48_oneStar = true;
			coin1.SetActive (true);
			text.SetActive (true);
			CoinManager.coin += 1;
		}
		
		// Reading the score in Awake uses whatever value it holds when this scene loads.
		if(MatchManager.matchingScore > 80){
			
			if (stage48_twoStar == false) {
				stage48_twoStar = true;
				coin2.SetActive(true);
				text.SetActive (true);
				CoinManager.coin += 1;
				
			}
		}
		
		if(MatchManager.matchingScore > 90){
			
			if (stage48_threeStar == false) {
				stage48_threeStar = true;
				coin3.SetActive(true);
				CoinManager.coin += 1;
				text.SetActive (true);
			}
		}
		GameData.Save ();
	}
}
