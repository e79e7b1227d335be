/*
 * Drives the menu flow between chapter selection, stage selection and the game view by switching
 * GameObjects on and off. Other scripts request moves through the static fields: a nonzero
 * controllButton means go back, a nonzero controllChapter names a chapter to open, and a non-empty
 * EnterStageNum opens a stage. Update acts on these only while buttonController.OnClicked is
 * empty.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

    public TextMesh ChapterNum;
    public TextMesh stageNum;
    public static int controllButton, controllChapter;
    public static string EnterStageNum;

    private int NowLevelNum;
    public static int Chapter, Stage;

    public GameObject Game;
    public GameObject Unlock;
    public GameObject ChapterSelection;
    public GameObject StageSelection;
    public GameObject bottom;
    public GameObject StageNum;

    // Use this for initialization
    void Start() {

        GameData.Load();
        Unlock.SetActive(false);
        StageSelection.SetActive(false);
        ChapterSelection.SetActive(true);
        Game.SetActive(false);
        bottom.SetActive(true);
        StageNum.SetActive(false);
        // Static fields keep their values across a scene reload, so Start clears them each time
        // the scene loads.
        controllButton = 0;
        controllChapter = 0;
        EnterStageNum = "";

        Stage = 7;
    }

    void Update() {
        // The Unlock object is shown only while Chapter is below ChapterController.LevelNum.
        if (Chapter >= ChapterController.LevelNum) {
            Unlock.SetActive(false);
        }
        else {
            Unlock.SetActive(true);
        }

        if (buttonController.OnClicked == "") {
            // Checked first, so going back wins: it clears controllChapter before the chapter
            // check runs in the same frame.
            if (controllButton != 0) {
                controllChapter = 0;
                BackChapter();
            }

            if (controllChapter != 0) {
                controllButton = 0;
                EnterChapter(controllChapter);
            }

            // EnterStageNum is not cleared here, so EnterStage runs again on every later frame
            // while it stays set.
            if (GameManager.EnterStageNum != "") {
                EnterStage();
            }
        }
    }

    void EnterChapter(int levelnum) {
        ChapterSelection.SetActive(false);
        Game.SetActive(false);
        Unlock.SetActive(false);
        bottom.SetActive(false);
        StageSelection.SetActive(true);
        buttonController.HomeControll = 1;
        // The label is built from controllChapter, e.g. 3 gives "Chapter3".
        ChapterNum.text = "Chapter" + controllChapter.ToString();
    }

    void BackChapter() {
        reload();
    }

    void EnterStage() {
        Game.SetActive(true);
        ChapterSelection.SetActive(false);
        Unlock.SetActive(false);
        bottom.SetActive(false);
        StageSelection.SetActive(false);
        StageNum.SetActive(true);
        controllButton = 0;
        controllChapter = 0;
        stageNum.text = EnterStageNum;
    }

    void reload() {
        // Reloading the current scene runs Start again, which returns the menu to chapter
        // selection.
        Application.LoadLevel(Application.loadedLevel);
    }
}
