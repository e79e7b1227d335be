/*
 * Grants up to three star coins on load: one for a first clear, which sets Stage10f and counts
 * toward chapter 1, then one each for match scores above 80 and above 90.
 */
using UnityEngine;

public class Stage10Controller : MonoBehaviour {
	public static bool stage10_oneStar;
	public static bool stage10_twoStar;
	public static bool stage10_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;

	// Use this for initialization
	void Awake () {
		if (!ChapterManager.Stage10f && !stage10_oneStar) {
			ChapterManager.Stage10f = true;
			ChapterManager.chap1clearcount++;
			stage10_oneStar = true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		} 
		// Static flags pay each star once; a score of exactly 90 earns this coin but not the
		// third.
		if(MatchManager.matchingScore >80 && !stage10_twoStar){
			stage10_twoStar = true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		} 
		if(MatchManager.matchingScore>90 && !stage10_threeStar){
			stage10_threeStar = true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save ();
	}
}
