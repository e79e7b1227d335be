using UnityEngine;

public class EnterChapter : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// The object's name selects the scene; a name of "3" loads "Chapter3".
	/// </summary>
	void OnMouseUp() {
		print (name);
		Application.LoadLevel ("Chapter" + name.ToString ());
	}
}
