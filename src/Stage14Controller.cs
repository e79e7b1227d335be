/*
 * Grants up to three star coins on load: one for a first clear, which sets Stage14f and counts
 * toward chapter 2, then one each for match scores above 80 and above 90.
 */
using UnityEngine;

public class Stage14Controller : MonoBehaviour {
	public static bool stage14_oneStar;
	public static bool stage14_twoStar;
	public static bool stage14_threeStar;
	public GameObject text;
	public GameObject coin1;
	public GameObject coin2;
	public GameObject coin3;
	// Use this for initialization
	void Awake () {
		if (!ChapterManager.Stage14f && !stage14_oneStar) {
			ChapterManager.Stage14f = true;
			ChapterManager.chap2clearcount++;
			stage14_oneStar = true;
			coin1.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		} 
		if(MatchManager.matchingScore >80 && !stage14_twoStar){
			stage14_twoStar = true;
			coin2.SetActive(true);
			text.SetActive(true);
			CoinManager.coin++;
		} 
		if(MatchManager.matchingScore>90 && !stage14_threeStar){
			stage14_threeStar = true;
			coin3.SetActive(true);
			CoinManager.coin++;
			text.SetActive(true);
		}
		// GameData.Save runs on every load, whether or not any reward was granted.
		GameData.Save ();
	}
}
