/*
 * Two static counters that outlive scenes; this class adds no behaviour.
 */
using UnityEngine;

public class ChapterController : MonoBehaviour {
	public static int LevelNum;
	public static int ChapterCounter;
}
