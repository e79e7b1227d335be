// The build's scenes, as their scene files would hold them: objects with their names, tags, components and
// the public fields that the scripts read. Art is a blank placeholder.
using UnityEngine;

/// <summary>
/// Builds each scene's objects in code and wires the scripts' references to them, so that a script
/// finds its targets filled in when it starts.
/// </summary>
public static class Scenes {
	/// <summary>
	/// Each scene name is paired with the builder that creates its objects. The six chapter scenes
	/// share one builder; each of the sixty stage scenes gets its own closure.
	/// </summary>
	public static void Register () {
		Host.AddScene ("Index", Index);
		Host.AddScene ("ChapterMenu", ChapterMenu);
		Host.AddScene ("InApp", InApp);
		for (int chapter = 1; chapter <= 6; chapter++) {
			Host.AddScene ("Chapter" + chapter, Chapter);
		}
		for (int stage = 1; stage <= 60; stage++) {
			// The copy is needed because a for-loop's variable is shared by every lambda. Without
			// it, every stage would be built with the loop's final value, 61.
			int n = stage;
			Host.AddScene ("Stage" + n, () => Stage (n));
		}
	}

	/// <summary>
	/// The active state is set last, after the tag and parent. An object made inactive here stays
	/// hidden until a script activates it.
	/// </summary>
	static GameObject Make (string name, GameObject parent = null, bool active = true, string tag = "Untagged") {
		var o = new GameObject (name) { tag = tag };
		if (parent != null) {
			o.transform.parent = parent.transform;
		}
		o.SetActive (active);
		return o;
	}

	// Something that clicks or contacts reach: it has a collider.
	static GameObject Button (string name, GameObject parent = null, bool active = true, string tag = "Untagged") {
		var o = Make (name, parent, active, tag);
		o.AddComponent<BoxCollider> ();
		return o;
	}

	/// <summary>
	/// The TextMesh is returned, so callers that need the object itself read its gameObject.
	/// </summary>
	static TextMesh Label (string name, GameObject parent = null, bool active = true, string text = "") {
		var label = Make (name, parent, active).AddComponent<TextMesh> ();
		label.text = text;
		return label;
	}

	// Fills a public field by its name, as a scene file does.
	static void Set (Component script, string field, object value) {
		// GetField finds public fields only and returns null for a misspelt name, so a wrong name
		// throws here while the scene loads.
		script.GetType ().GetField (field).SetValue (script, value);
	}

	static void Index () {
		// The title and the quit window start inactive. Logo holds the title, while Cross and
		// Reset each hold both the window and the title.
		var title = Label ("Title", active: false, text: "Tap to start").gameObject;
		var window = Make ("QuitWindow", active: false);
		title.AddComponent<Enter> ().window = window;
		Make ("Logo").AddComponent<LogoToIndex> ().index = title;
		var cross = Button ("Cross", window).AddComponent<QuitCross> ();
		cross.window = window;
		cross.enter = title;
		Button ("Tick", window).AddComponent<QuitTick> ();
		var reset = Button ("Reset", window).AddComponent<ConfirmReset> ();
		reset.window = window;
		reset.enter = title;
		Make ("DBManager").AddComponent<SIS.DBManager> ();
	}

	static void ChapterMenu () {
		Make ("ChapterManager").AddComponent<ChapterManager> ();
		var chapters = Make ("ChapterSelectController").AddComponent<ChapterSelectController> ();
		// Example: for n = 3 this makes button C3 tagged C3, a hidden panel Chapter3 with a button
		// named 3, and a label Clears3, and fills the fields SC3, S_Chapter3 and chap3.
		for (int n = 1; n <= 6; n++) {
			var button = Button ("C" + n, tag: "C" + n);
			button.AddComponent<ChapterSelect> ();
			var panel = Make ("Chapter" + n, active: false);
			Button (n.ToString (), panel).AddComponent<EnterChapter> ();
			Set (chapters, "SC" + n, button);
			Set (chapters, "S_Chapter" + n, panel);
			Set (chapters, "chap" + n, Label ("Clears" + n));
		}
		var coins = Make ("Coins");
		// One object carries both the CoinManager and the TextMesh that it writes to.
		coins.AddComponent<CoinManager> ().showCoin = coins.AddComponent<TextMesh> ();
		Button ("Shop").AddComponent<EnterIAP> ();
		Make ("Back").AddComponent<backButton> ();
	}

	static void InApp () {
		var shop = Make ("InAppController").AddComponent<InAppController> ();
		// Ten swatches are made, each named and tagged side plus colour. Only Purple and Green
		// fill fields: LPurple fills purpleLColor.
		foreach (var side in new[] { "L", "R" }) {
			foreach (var colour in new[] { "Red", "Yellow", "Purple", "Green", "Blue" }) {
				var swatch = Button (side + colour, tag: side + colour);
				swatch.transform.localScale = new Vector3 (2f, 2f, 0f);
				swatch.AddComponent<SpriteRenderer> ();
				swatch.AddComponent<ColorSelect> ();
				if (colour == "Purple" || colour == "Green") {
					Set (shop, colour.ToLower () + side + "Color", swatch);
				}
			}
		}
		Make ("Back").AddComponent<backButton> ();
	}

	static void Chapter () {
		var manager = Make ("GameManager").AddComponent<GameManager> ();
		manager.ChapterNum = Label ("ChapterNum");
		manager.Game = Make ("Game");
		manager.Unlock = Make ("Unlock");
		manager.ChapterSelection = Make ("ChapterSelection");
		manager.StageSelection = Make ("StageSelection");
		manager.bottom = Make ("Bottom");
		manager.stageNum = Label ("StageNum");
		// The same label is stored twice: once as its TextMesh and once as its object.
		manager.StageNum = manager.stageNum.gameObject;
		// Buttons named 1 to 6 sit under ChapterSelection, and buttons named 1 to 10 sit under
		// StageSelection, so names 1 to 6 occur under both parents.
		for (int n = 1; n <= 6; n++) {
			Button (n.ToString (), manager.ChapterSelection).AddComponent<buttonController> ();
		}
		for (int n = 1; n <= 10; n++) {
			Button (n.ToString (), manager.StageSelection).AddComponent<buttonController> ();
		}
		Button ("Back").AddComponent<buttonController> ();
	}

	/// <summary>
	/// One constant sets both the number of Point objects and maxMatchingpoint, which keeps the two
	/// equal.
	/// </summary>
	public const int MatchPoints = 10;
	/// <summary>
	/// The array is static, so both trails and every stage load share these same five materials.
	/// </summary>
	public static readonly Material[] TrailColors = {
		new Material ("Red"), new Material ("Yellow"), new Material ("Purple"), new Material ("Green"), new Material ("Blue")
	};

	static void Stage (int stage) {
		// The result starts inactive; GameController.Update activates it once state becomes "end".
		var result = Make ("Result", active: false);
		Make ("GameController").AddComponent<GameController> ().result = result;
		var bar = Make ("TimeLine");
		bar.transform.localScale = new Vector3 (1.2f, 0.04f, 1f);
		bar.AddComponent<TimeLine> ();
		Make ("MatchManager").AddComponent<MatchManager> ().maxMatchingpoint = MatchPoints;
		for (int n = 1; n <= MatchPoints; n++) {
			Button ("Point" + n).AddComponent<MatchCounter> ();
		}
		Button ("FailPoint").AddComponent<FailPoint> ();
		Button ("CheatZone").AddComponent<CheatChecker> ();
		Button ("Middle", tag: "xBlocker").AddComponent<FreezeXBlock> ();
		foreach (var side in new[] { "Left", "Right" }) {
			var trail = Button (side + "Trail", Make (side + "Game"), tag: "Trail");
			var color = trail.AddComponent<GetTrailColor> ();
			color.renderer = trail.AddComponent<TrailRenderer> ();
			color.color = TrailColors;
			trail.AddComponent<TrailFreeze> ();
			Button (side).AddComponent<GameObjectClick> ();
		}
		var window = result.AddComponent<ResultController> ();
		window.stars = Make ("Stars", result, false);
		window.cheat = Label ("Cheat", result, false, "Cheat!").gameObject;
		// The stage's controller class is found by name, so stage 17 adds Stage17Controller. Its
		// text and coins start inactive, and because stars is inactive too, the controller's Awake
		// waits until ResultController activates stars.
		var stars = window.stars.AddComponent (typeof (GameController).Assembly.GetType ("Stage" + stage + "Controller"));
		Set (stars, "text", Label ("Text", window.stars, false, "Stage " + stage + " clear").gameObject);
		for (int n = 1; n <= 3; n++) {
			Set (stars, "coin" + n, Make ("Coin" + n, window.stars, false));
		}
		Make ("Banner").AddComponent<ShowBanner> ();
		Make ("Back").AddComponent<backButton> ();
	}
}
