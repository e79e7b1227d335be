/*
 * Publishes the chapter buttons and chapter objects assigned in the Inspector through static
 * fields, which ChapterSelect reads on clicks. Each frame it also writes every chapter's clear
 * count from ChapterManager into that chapter's label.
 */
using UnityEngine;

public class ChapterSelectController : MonoBehaviour {

	//Chapter select objects
	public static GameObject C1;
	public static GameObject C2;
	public static GameObject C3;
	public static GameObject C4;
	public static GameObject C5;
	public static GameObject C6;

	public GameObject SC1;
	public GameObject SC2;
	public GameObject SC3;
	public GameObject SC4;
	public GameObject SC5;
	public GameObject SC6;

	//Chapter objects
	public static GameObject _Chapter1;
	public static GameObject _Chapter2;
	public static GameObject _Chapter3;
	public static GameObject _Chapter4;
	public static GameObject _Chapter5;
	public static GameObject _Chapter6;

	public GameObject S_Chapter1; 
	public GameObject S_Chapter2;
	public GameObject S_Chapter3;
	public GameObject S_Chapter4;
	public GameObject S_Chapter5;
	public GameObject S_Chapter6;

	public TextMesh chap1;
	public TextMesh chap2;
	public TextMesh chap3;
	public TextMesh chap4;
	public TextMesh chap5;
	public TextMesh chap6;
	
	// Use this for initialization
	void Start () {
		// Copies the Inspector references into the statics; until this runs the statics are null,
		// and with several instances in a scene the last Start to run wins.
		C1 = SC1;
		C2 = SC2;
		C3 = SC3;
		C4 = SC4;
		C5 = SC5;
		C6 = SC6;

		_Chapter1 = S_Chapter1;
		_Chapter2 = S_Chapter2;
		_Chapter3 = S_Chapter3;
		_Chapter4 = S_Chapter4;
		_Chapter5 = S_Chapter5;
		_Chapter6 = S_Chapter6;
	}
	
	// Update is called once per frame
	void Update () {
		// The "/10" is fixed text, not a computed total: a chap1clearcount of 4 shows "4/10".
		chap1.text = ChapterManager.chap1clearcount.ToString() + "/10";
		chap2.text = ChapterManager.chap2clearcount.ToString() + "/10";
		chap3.text = ChapterManager.chap3clearcount.ToString() + "/10";
		chap4.text = ChapterManager.chap4clearcount.ToString() + "/10";
		chap5.text = ChapterManager.chap5clearcount.ToString() + "/10";
		chap6.text = ChapterManager.chap6clearcount.ToString() + "/10";
	}
}
