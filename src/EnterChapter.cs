using UnityEngine;

public class EnterChapter : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// The object's name selects the scene; a name of "3" loads "Chapter3", but not while
	/// ChapterManager still locks that chapter. Chapter 1 has no lock.
	/// </summary>
	void OnMouseUp() {
		print (name);
		bool[] locked = { false, false, ChapterManager.isLockChapter2, ChapterManager.isLockChapter3, ChapterManager.isLockChapter4, ChapterManager.isLockChapter5, ChapterManager.isLockChapter6 };
		if (!locked [int.Parse (name)]) {
			Application.LoadLevel ("Chapter" + name);
		}
	}
}
