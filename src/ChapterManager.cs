/*
 * Holds game progress in static fields shared across scenes: per-chapter clear counts, chapter
 * lock flags and per-stage clear flags that stage controllers write. Start locks chapters 2 to 6
 * and then calls GameData.Load. Update works out the unlocks every frame from the clear counts and
 * the in-app purchase flags, then runs the chapter selection handshake with buttonController.
 */
using UnityEngine;

public class ChapterManager : MonoBehaviour {
	public static int controllButton;
	public static int Chapter=0;
	public static int controllChapter;
	/// <summary>
	/// A stage controller raises one of these counts on a stage's first clear, and reaching 10
	/// unlocks the next chapter.
	/// </summary>
	public static int chap1clearcount =0 ;
	public static int chap2clearcount =0 ;
	public static int chap3clearcount =0 ;
	public static int chap4clearcount =0 ;
	public static int chap5clearcount =0 ;
	public static int chap6clearcount =0 ;
	public static bool isLockChapter2=false;
	public static bool isLockChapter3=false;
	public static bool isLockChapter4=false;
	public static bool isLockChapter5=false;
	public static bool isLockChapter6=false;
	/// <summary>
	/// Per-stage first-clear flags. A stage controller sets its flag at the same moment it raises a
	/// chapter count, so each stage adds to a count only once.
	/// </summary>
	public static bool Stage1f = false;
	public static bool Stage2f = false;
	public static bool Stage3f = false;
	public static bool Stage4f = false;
	public static bool Stage5f = false;
	public static bool Stage6f = false;
	public static bool Stage7f = false;
	public static bool Stage8f = false;
	public static bool Stage9f = false;
	public static bool Stage10f = false;
	public static bool Stage11f = false;
	public static bool Stage12f = false;
	public static bool Stage13f = false;
	public static bool Stage14f = false;
	public static bool Stage15f = false;
	public static bool Stage16f = false;
	public static bool Stage17f = false;
	public static bool Stage18f = false;
	public static bool Stage19f = false;
	public static bool Stage20f = false;
	public static bool Stage21f = false;
	public static bool Stage22f = false;
	public static bool Stage23f = false;
	public static bool Stage24f = false;
	public static bool Stage25f = false;
	public static bool Stage26f = false;
	public static bool Stage27f = false;
	public static bool Stage28f = false;
	public static bool Stage29f = false;
	public static bool Stage30f = false;
	public static bool Stage31f = false;
	public static bool Stage32f = false;
	public static bool Stage33f = false;
	public static bool Stage34f = false;
	public static bool Stage35f = false;
	public static bool Stage36f = false;
	public static bool Stage37f = false;
	public static bool Stage38f = false;
	public static bool Stage39f = false;
	public static bool Stage40f = false;
	public static bool Stage41f = false;
	public static bool Stage42f = false;
	public static bool Stage43f = false;
	public static bool Stage44f = false;
	public static bool Stage45f = false;
	public static bool Stage46f = false;
	public static bool Stage47f = false;
	public static bool Stage48f = false;
	public static bool Stage49f = false;
	public static bool Stage50f = false;
	public static bool Stage51f = false;
	public static bool Stage52f = false;
	public static bool Stage53f = false;
	public static bool Stage54f = false;
	public static bool Stage55f = false;
	public static bool Stage56f = false;
	public static bool Stage57f = false;
	public static bool Stage58f = false;
	public static bool Stage59f = false;
	public static bool Stage60f = false;
	// Use this for initialization
	void Start () {
		// Chapters 2 to 6 start locked, and Update clears each lock in the first frame where its
		// clear count or purchase flag allows.
		isLockChapter2 = true;
		isLockChapter3 = true;
		isLockChapter4 = true;
		isLockChapter5 = true;
		isLockChapter6 = true;
		GameData.Load ();
	}
	
	// Update is called once per frame
	void Update () {
		print ("hide banner");
		ShowBanner.bannerView.Hide ();
		// Example: once ten stages have counted toward chap1clearcount, 10 >= 10 passes and
		// chapter 2 unlocks; nothing here sets a lock back to true.
		if (chap1clearcount >= 10 || InAppController.inAppChap2Unlock) {
			isLockChapter2 = false;
		}
		if (chap2clearcount >= 10 || InAppController.inAppChap3Unlock) {
			isLockChapter3 = false;
		}
		if (chap3clearcount >= 10 || InAppController.inAppChap4Unlock) {
			isLockChapter4 = false;			
		} 
		if (chap4clearcount >= 10 || InAppController.inAppChap5Unlock) {
			isLockChapter5 = false;
		}
		if (chap5clearcount >= 10 || InAppController.inAppChap6Unlock) {
			isLockChapter6 = false;
		}		
		// Selection only runs while no button click is pending. A nonzero controllButton cancels
		// any chosen chapter; otherwise a nonzero controllChapter clears controllButton and is
		// entered.
		if (buttonController.OnClicked == string.Empty) {
			if (controllButton != 0) {
				controllChapter = 0;
			}
			if (controllChapter != 0) {
				controllButton = 0;
				// controllChapter is not reset here, so EnterChapter repeats every frame until a
				// button sets controllButton again.
				EnterChapter (controllChapter);
			}
		}

	}
	/// <summary>
	/// Only logs the chapter number; no scene is loaded here.
	/// </summary>
	void EnterChapter(int levelnum){
		print ("Enter "+levelnum);
	}
}
