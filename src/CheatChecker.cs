/*
 * Sets ResultController.isCheat when a Trail-tagged collider enters this trigger.
 */
using UnityEngine;

public class CheatChecker : MonoBehaviour {

	void OnTriggerEnter(Collider other){
		if (other.tag == "Trail") {
			print("Cheat");
			ResultController.isCheat = true;
		}
	}
}
