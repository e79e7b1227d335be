/*
 * Grants up to three star coins on load: one for a first clear, which sets Stage11f and counts
 * toward chapter 2, then one each for match scores above 80 and above 90.
 */
using UnityEngine;

public class Stage11Controller : MonoBehaviour {
	public static bool stage11_oneStar;
	public static bool stage11_twoStar;
	public static bool stage11_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if (!ChapterManager.Stage11f && !stage11_oneStar) {
			ChapterManager.Stage11f = true;
			ChapterManager.chap2clearcount++;
			stage11_oneStar = true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		} 
		// The score checks are independent, so a first run scoring 95 pays all three coins in one
		// Awake.
		if(MatchManager.matchingScore >80 && !stage11_twoStar){
			stage11_twoStar = true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		} 
		if(MatchManager.matchingScore>90 && !stage11_threeStar){
			stage11_threeStar = true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save ();
	}
}
