/*
 * Grants one-time coin rewards when the stage scene loads: one for first clear, one for a score
 * above 80 and one for above 90. It shows each earned coin's object and the text, then saves.
 */
using UnityEngine;

public class Stage42Controller : MonoBehaviour {

	/// <summary>
	/// Static, so these flags keep their value across scene loads and stop a reward from being paid
	/// twice.
	/// </summary>
	public static bool stage42_oneStar = false;
	public static bool stage42_twoStar = false;
	public static bool stage42_threeStar = false;

	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;

	void Awake(){
		if (ChapterManager.Stage42f == false && stage42_oneStar == false) {
			ChapterManager.Stage42f = true;
			ChapterManager.chap5clearcount += 1;
			stage42_oneStar = true;
			coin1.SetActive (true);
			text.SetActive (true);
			CoinManager.coin += 1;
		}

		// The check is strictly greater, so 80 earns nothing here. A first run scoring 95 passes
		// both score checks and adds 3 coins.
		if(MatchManager.matchingScore > 80){

			if (stage42_twoStar == false) {
				stage42_twoStar = true;
				coin2.SetActive(true);
				text.SetActive (true);
				CoinManager.coin += 1;

			}
		}
		
		if(MatchManager.matchingScore > 90){
			
			if (stage42_threeStar == false) {
				stage42_threeStar = true;
				coin3.SetActive(true);
				CoinManager.coin += 1;
				text.SetActive (true);
			}
		}
		GameData.Save ();
	}
}
