/*
 * Grants up to three star coins on load: one for a first clear, which sets Stage12f and counts
 * toward chapter 2, then one each for match scores above 80 and above 90.
 */
using UnityEngine;

public class Stage12Controller : MonoBehaviour {
	public static bool stage12_oneStar;
	public static bool stage12_twoStar;
	public static bool stage12_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if (!ChapterManager.Stage12f && !stage12_oneStar) {
			ChapterManager.Stage12f = true;
			ChapterManager.chap2clearcount++;
			stage12_oneStar = true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		} 
		// matchingScore is MatchManager's matched points over the maximum, times 100: 17 of 20
		// gives 85, which earns this coin only.
		if(MatchManager.matchingScore >80 && !stage12_twoStar){
			stage12_twoStar = true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		} 
		if(MatchManager.matchingScore>90 && !stage12_threeStar){
			stage12_threeStar = true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		GameData.Save ();
	}
}
