using UnityEngine;

public class FailPoint : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Touching a fail point clears both side click flags and sets the game state to "Fail".
	/// </summary>
	void OnTriggerEnter(Collider other){
		if(other.tag == "Trail"){
			print ("Fail");
			print ("Call Fail Menu Function");
			GameController.LeftOnClick = false;
			GameController.RightOnClick = false;
			GameController.state = "Fail";			
		}
	}
}
