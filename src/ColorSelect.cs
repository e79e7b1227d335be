/*
 * Lets the player pick a trail colour for the left and the right side from five swatches each.
 * Start looks up all ten swatches by tag, once per ColorSelect instance. OnMouseUp then uses the
 * clicked object's own tag to store a colour index in GetTrailColor.leftColor or rightColor. It
 * enlarges that swatch, shrinks its four siblings on the same side, and finally calls
 * GameData.Save.
 */
using UnityEngine;

public class ColorSelect : MonoBehaviour {
	
	/// <summary>
	/// Swatch references for the left group (L) and right group (R), filled by Start.
	/// </summary>
	GameObject Lred;
	GameObject Lyellow;
	GameObject Lpurple;
	GameObject Lgreen;
	GameObject Lblue;
	GameObject Rred;
	GameObject Ryellow;
	GameObject Rpurple;
	GameObject Rgreen;
	GameObject Rblue;


	// Use this for initialization
	void Start () {
		// GameObject.FindWithTag returns null when no active object carries the tag, so each of
		// these tags must be on an active swatch when Start runs, or the matching scale change in
		// OnMouseUp throws.
		Lred = GameObject.FindWithTag ("LRed");
		Lyellow = GameObject.FindWithTag ("LYellow");
		Lpurple = GameObject.FindWithTag ("LPurple");
		Lgreen = GameObject.FindWithTag ("LGreen");
		Lblue = GameObject.FindWithTag ("LBlue");
		Rred = GameObject.FindWithTag ("RRed");
		Ryellow = GameObject.FindWithTag ("RYellow");
		Rpurple = GameObject.FindWithTag ("RPurple");
		Rgreen = GameObject.FindWithTag ("RGreen");
		Rblue = GameObject.FindWithTag ("RBlue");

	}
	
	void OnMouseUp() {
		// Colour indices are fixed per branch: red 0, yellow 1, purple 2, green 3, blue 4, on both
		// sides. The selected swatch gets scale 3 and the rest 2, with a z scale of 0, so one
		// swatch per side looks enlarged after any click on that side.
		if (tag == "LRed") {
			GetTrailColor.leftColor = 0;
			Lred.transform.localScale = new Vector3 (3f, 3f, 0.0f);
			Lyellow.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lpurple.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lgreen.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lblue.transform.localScale = new Vector3 (2f, 2f, 0.0f);
		}
		if (tag == "LYellow") {
			GetTrailColor.leftColor = 1;
			Lred.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lyellow.transform.localScale = new Vector3 (3f, 3f, 0.0f);
			Lpurple.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lgreen.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lblue.transform.localScale = new Vector3 (2f, 2f, 0.0f);
		}
		if (tag == "LPurple") {
			GetTrailColor.leftColor = 2;
			Lred.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lyellow.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lpurple.transform.localScale = new Vector3 (3f, 3f, 0.0f);
			Lgreen.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lblue.transform.localScale = new Vector3 (2f, 2f, 0.0f);
		}
		if (tag == "LGreen") {
			GetTrailColor.leftColor = 3;
			Lred.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lyellow.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lpurple.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lgreen.transform.localScale = new Vector3 (3f, 3f, 0.0f);
			Lblue.transform.localScale = new Vector3 (2f, 2f, 0.0f);
		}
		if (tag == "LBlue") {
			GetTrailColor.leftColor = 4;
			Lred.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lyellow.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lpurple.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lgreen.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Lblue.transform.localScale = new Vector3 (3f, 3f, 0.0f);
		}
		// The right group is handled apart from the left: a click on a right swatch changes only
		// rightColor and the right scales, leaving the left selection and its sizes as they were.
		// Example: clicking RGreen sets rightColor to 3, scales Rgreen to 3 and the other four
		// right swatches to 2.
		if (tag == "RRed") {
			GetTrailColor.rightColor = 0;
			Rred.transform.localScale = new Vector3 (3f, 3f, 0.0f);
			Ryellow.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Rpurple.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Rgreen.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Rblue.transform.localScale = new Vector3 (2f, 2f, 0.0f);
		}
		if (tag == "RYellow") {
			GetTrailColor.rightColor = 1;
			Rred.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Ryellow.transform.localScale = new Vector3 (3f, 3f, 0.0f);
			Rpurple.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Rgreen.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Rblue.transform.localScale = new Vector3 (2f, 2f, 0.0f);
		}
		if (tag == "RPurple") {
			GetTrailColor.rightColor = 2;
			Rred.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Ryellow.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Rpurple.transform.localScale = new Vector3 (3f, 3f, 0.0f);
			Rgreen.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Rblue.transform.localScale = new Vector3 (2f, 2f, 0.0f);
		}
		if (tag == "RGreen") {
			GetTrailColor.rightColor = 3;
			Rred.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Ryellow.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Rpurple.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Rgreen.transform.localScale = new Vector3 (3f, 3f, 0.0f);
			Rblue.transform.localScale = new Vector3 (2f, 2f, 0.0f);
		}
		if (tag == "RBlue") {
			GetTrailColor.rightColor = 4;
			Rred.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Ryellow.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Rpurple.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Rgreen.transform.localScale = new Vector3 (2f, 2f, 0.0f);
			Rblue.transform.localScale = new Vector3 (3f, 3f, 0.0f);
		}
		// Runs on every click, even when the tag matched none of the ten branches and nothing
		// changed.
		GameData.Save ();
	}
}
