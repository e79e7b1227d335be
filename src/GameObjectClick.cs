using UnityEngine;

public class GameObjectClick : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	/// <summary>
	/// Sets the matching side flag by object name, so the objects must be named exactly "Right" or
	/// "Left"; other names do nothing.
	/// </summary>
	void OnMouseDown(){
		if (gameObject.name == "Right") {
			GameController.RightOnClick = true;
		} else if (gameObject.name == "Left") {
			GameController.LeftOnClick = true;
		}
	}
}
