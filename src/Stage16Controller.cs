/*
 * Grants up to three star coins on load: one for a first clear, which sets Stage16f and counts
 * toward chapter 2, then one each for match scores above 80 and above 90.
 */
using UnityEngine;

public class Stage16Controller : MonoBehaviour {
	public static bool stage16_oneStar;
	public static bool stage16_twoStar;
	public static bool stage16_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		// text is activated by whichever reward is granted; when none is granted, it is left
		// untouched.
		if (!ChapterManager.Stage16f && !stage16_oneStar) {
			ChapterManager.Stage16f = true;
			ChapterManager.chap2clearcount++;
			stage16_oneStar = true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		} 
		if(MatchManager.matchingScore >80 && !stage16_twoStar){
			stage16_twoStar = true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		} 
		if(MatchManager.matchingScore>90 && !stage16_threeStar){
			stage16_threeStar = true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save ();
	}
}
