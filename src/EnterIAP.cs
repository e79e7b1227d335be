/*
 * Loads the InApp scene on mouse release over this collider.
 */
using UnityEngine;

public class EnterIAP : MonoBehaviour {
	
	void OnMouseUp(){
		Application.LoadLevel("InApp");
	}
}
