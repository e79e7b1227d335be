/*
 * Turns a click on one of six chapter buttons into a chapter switch. OnMouseUp reads the clicked
 * object's tag, C1 to C6, and drives the shared static objects that ChapterSelectController.Start
 * fills in, so those statics must be set before the first click or the calls below fail on null.
 * The chosen chapter object is shown and the other five are hidden. The clicked button is hidden
 * while the other five buttons reappear, and ChapterController.ChapterCounter is set to the
 * chapter's number for other code to read.
 */
using UnityEngine;

public class ChapterSelect : MonoBehaviour {

	void OnMouseUp() {
		// The six tag checks are separate ifs rather than else-ifs, but a tag holds one value, so
		// at most one branch runs; any other tag leaves everything unchanged. Each branch sets all
		// twelve objects, so the result does not depend on which chapter was open before.
		if (tag == "C1") {
			ChapterSelectController._Chapter1.SetActive(true);
			ChapterSelectController._Chapter2.SetActive(false);
			ChapterSelectController._Chapter3.SetActive(false);
			ChapterSelectController._Chapter4.SetActive(false);
			ChapterSelectController._Chapter5.SetActive(false);
			ChapterSelectController._Chapter6.SetActive(false);

			// Hiding the clicked button while re-showing the others means the open chapter's
			// button cannot be clicked again until another chapter is picked, since an inactive
			// object gets no mouse events.
			ChapterSelectController.C1.SetActive(false);
			ChapterSelectController.C2.SetActive(true);
			ChapterSelectController.C3.SetActive(true);
			ChapterSelectController.C4.SetActive(true);
			ChapterSelectController.C5.SetActive(true);
			ChapterSelectController.C6.SetActive(true);

			// Set after the objects are switched; the value always equals the digit in the tag.
			ChapterController.ChapterCounter = 1;
		}
		if (tag == "C2") {
			ChapterSelectController._Chapter2.SetActive(true);
			ChapterSelectController._Chapter1.SetActive(false);
			ChapterSelectController._Chapter3.SetActive(false);
			ChapterSelectController._Chapter4.SetActive(false);
			ChapterSelectController._Chapter5.SetActive(false);
			ChapterSelectController._Chapter6.SetActive(false);

			ChapterSelectController.C2.SetActive(false);
			ChapterSelectController.C1.SetActive(true);
			ChapterSelectController.C3.SetActive(true);
			ChapterSelectController.C4.SetActive(true);
			ChapterSelectController.C5.SetActive(true);
			ChapterSelectController.C6.SetActive(true);
			ChapterController.ChapterCounter = 2;
		}
		// Example: a click on the button tagged C3 shows _Chapter3 and hides _Chapter1, 2, 4, 5
		// and 6. It also hides C3, shows C1, C2, C4, C5 and C6, and leaves ChapterCounter at 3.
		if (tag == "C3") {
            ChapterSelectController._Chapter3.SetActive(true);
			ChapterSelectController._Chapter2.SetActive(false);
			ChapterSelectController._Chapter1.SetActive(false);
			ChapterSelectController._Chapter4.SetActive(false);
			ChapterSelectController._Chapter5.SetActive(false);
			ChapterSelectController._Chapter6.SetActive(false);

			ChapterSelectController.C3.SetActive(false);
			ChapterSelectController.C2.SetActive(true);
			ChapterSelectController.C1.SetActive(true);
			ChapterSelectController.C4.SetActive(true);
			ChapterSelectController.C5.SetActive(true);
			ChapterSelectController.C6.SetActive(true);
			ChapterController.ChapterCounter = 3;
		}
		if (tag == "C4") {
			ChapterSelectController._Chapter4.SetActive(true);
			ChapterSelectController._Chapter2.SetActive(false);
			ChapterSelectController._Chapter3.SetActive(false);
			ChapterSelectController._Chapter1.SetActive(false);
			ChapterSelectController._Chapter5.SetActive(false);
			ChapterSelectController._Chapter6.SetActive(false);

			ChapterSelectController.C4.SetActive(false);
			ChapterSelectController.C2.SetActive(true);
			ChapterSelectController.C3.SetActive(true);
			ChapterSelectController.C1.SetActive(true);
			ChapterSelectController.C5.SetActive(true);
			ChapterSelectController.C6.SetActive(true);
			ChapterController.ChapterCounter = 4;
		}
		if (tag == "C5") {
			ChapterSelectController._Chapter5.SetActive(true);
			ChapterSelectController._Chapter2.SetActive(false);
			ChapterSelectController._Chapter3.SetActive(false);
			ChapterSelectController._Chapter4.SetActive(false);
			ChapterSelectController._Chapter1.SetActive(false);
			ChapterSelectController._Chapter6.SetActive(false);

			ChapterSelectController.C5.SetActive(false);
			ChapterSelectController.C2.SetActive(true);
			ChapterSelectController.C3.SetActive(true);
			ChapterSelectController.C4.SetActive(true);
			ChapterSelectController.C1.SetActive(true);
			ChapterSelectController.C6.SetActive(true);
			ChapterController.ChapterCounter = 5;
		}
		if (tag == "C6") {
			ChapterSelectController._Chapter6.SetActive(true);
			ChapterSelectController._Chapter2.SetActive(false);
			ChapterSelectController._Chapter3.SetActive(false);
			ChapterSelectController._Chapter4.SetActive(false);
			ChapterSelectController._Chapter5.SetActive(false);
			ChapterSelectController._Chapter1.SetActive(false);

			ChapterSelectController.C6.SetActive(false);
			ChapterSelectController.C2.SetActive(true);
			ChapterSelectController.C3.SetActive(true);
			ChapterSelectController.C4.SetActive(true);
			ChapterSelectController.C5.SetActive(true);
			ChapterSelectController.C1.SetActive(true);
			ChapterController.ChapterCounter = 6;
		}
	}
}
