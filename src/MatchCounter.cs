using UnityEngine;

public class MatchCounter : MonoBehaviour {

	/// <summary>
	/// Makes each match point count once per attempt.
	/// </summary>
	public bool isTouched;
	// Use this for initialization
	void Start () {
		isTouched = false;
	}
	
	// Update is called once per frame
	void Update () {
		// On retry the flag is reset so the point can score again.
		if (GameController.state == "retry"&&isTouched) {
			isTouched = false;
		}
	}

	void OnTriggerEnter(Collider other){
		if (other.tag == "Trail"&&!isTouched) {
			MatchManager.MatchingPoint ++;
			isTouched = true;
			print ("Touching Match Point");
		}
	}


}
