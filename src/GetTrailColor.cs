/*
 * Each frame, picks the trail material by the shared left or right color index according to the
 * parent's name, then calls GameData.Save.
 */
using UnityEngine;

public class GetTrailColor : MonoBehaviour {

	public TrailRenderer renderer;
	public Material[] color;
	public static int leftColor;
	public static int rightColor;
	
	// Update is called once per frame
	void Update () {

		if (transform.parent.name == "LeftGame") {
			renderer.material=color[leftColor];
		}
		if (transform.parent.name == "RightGame") {
			renderer.material=color[rightColor];
		}
		GameData.Save ();
	}
}
