using UnityEngine;

public class MatchManager : MonoBehaviour {
	public static int MatchingPoint=0;
	public int maxMatchingpoint;
	public static float matchingScore;
	// Use this for initialization

	void Start () {
		matchingScore = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// The score is a percentage, e.g. 8 of 10 points gives 80. If maxMatchingpoint is zero,
		// the float division gives infinity or NaN instead of throwing.
		matchingScore = ((float)MatchingPoint/maxMatchingpoint) * 100;
	}

}
