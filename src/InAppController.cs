/*
 * Shows the four colour options only once colorUnlock is set, and clears the chapter unlock and
 * adBlock flags at startup. Start hides the sprites and disables the colliders while colorUnlock
 * is false, so they can be neither seen nor clicked. Update logs adBlock every frame and turns the
 * sprites and colliders on again whenever colorUnlock becomes true. No code here switches them off
 * again after that.
 */
using UnityEngine;

public class InAppController : MonoBehaviour {

    /// <summary>
    /// These four objects each need a SpriteRenderer and a BoxCollider, because both Start and
    /// Update read them.
    /// </summary>
    public GameObject purpleLColor, greenLColor, purpleRColor, greenRColor;
    public static bool colorUnlock;
    public static bool adBlock;
    public static bool inAppChap2Unlock;
    public static bool inAppChap3Unlock;
    public static bool inAppChap4Unlock;    
    public static bool inAppChap5Unlock;
    public static bool inAppChap6Unlock;

    // Use this for initialization
    void Start() {
        if (colorUnlock == false) {

            purpleLColor.GetComponent<SpriteRenderer>().enabled = false;
            greenLColor.GetComponent<SpriteRenderer>().enabled = false;
            purpleRColor.GetComponent<SpriteRenderer>().enabled = false;
            greenRColor.GetComponent<SpriteRenderer>().enabled = false;

            purpleLColor.GetComponent<BoxCollider>().enabled = false;
            greenLColor.GetComponent<BoxCollider>().enabled = false;
            purpleRColor.GetComponent<BoxCollider>().enabled = false;
            greenRColor.GetComponent<BoxCollider>().enabled = false;
        }
        
        // These flags are set to false before GameData.Load runs.
        inAppChap2Unlock = false;
        inAppChap3Unlock = false;
        inAppChap4Unlock = false;
        inAppChap5Unlock = false;
        inAppChap6Unlock = false;
        adBlock = false;
        GameData.Load();
    }

    void Update() {
        print("adblock " + adBlock);
        // This check runs every frame, so the objects are re-enabled on each frame for as long as
        // colorUnlock stays true.
        if (colorUnlock == true) {
            print("color Unlock");
            purpleLColor.GetComponent<SpriteRenderer>().enabled = true;
            greenLColor.GetComponent<SpriteRenderer>().enabled = true;
            purpleRColor.GetComponent<SpriteRenderer>().enabled = true;
            greenRColor.GetComponent<SpriteRenderer>().enabled = true;

            purpleLColor.GetComponent<BoxCollider>().enabled = true;
            greenLColor.GetComponent<BoxCollider>().enabled = true;
            purpleRColor.GetComponent<BoxCollider>().enabled = true;
            greenRColor.GetComponent<BoxCollider>().enabled = true;
        }
    }
}
