/*
 * Prints a message whenever a collider tagged xBlocker enters this trigger.
 */
using UnityEngine;

public class TrailFreeze : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnTriggerEnter(Collider other)
	{
		if(other.tag=="xBlocker")
		{
			print("Blocking");
		}
	}
}
