using UnityEngine;

public class FreezeXBlock : MonoBehaviour {

	public GameObject trailobject;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Only logs when a trail enters; it has no effect on game state.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if (other.tag == "Trail") {
			print("Middle");
		}
	}

}
