// The host example: plays Unity's part for the game's scripts. It opens the first scene, "Index", then reads
// one command a line from standard input until the input ends or the game quits; after each it runs a frame
// and shows what the scripts printed, the scene and its active objects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

var printed = new List<string> ();
Host.Output = printed.Add;
Scenes.Register ();
Host.Load ("Index");
Console.WriteLine ("commands: click NAME, tap, key NAME, touch TRAIL NAME, wait SECONDS, load SCENE");
Show (Host.FrameTime);
string line;
while (!Host.Quitting && (line = Console.ReadLine ()) != null) {
	var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0) {
		continue;
	}
	string problem = null;
	float seconds = Host.FrameTime;
	switch (words[0]) {
	case "click" when words.Length == 2:
		if (!Host.Click (words[1])) {
			problem = "no active object named " + words[1];
		}
		break;
	case "tap" when words.Length == 1:
		Host.Tap ();
		break;
	case "key" when words.Length == 2:
		if (Enum.TryParse (words[1], out KeyCode key) && Enum.IsDefined (key)) {
			Host.Key (key);
		} else {
			problem = "no key named " + words[1];
		}
		break;
	case "touch" when words.Length == 3:
		if (!Host.Touch (words[1], words[2])) {
			problem = "no active objects named " + words[1] + " and " + words[2];
		}
		break;
	case "wait" when words.Length == 2:
		if (!float.TryParse (words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
			problem = "not a number of seconds: " + words[1];
			seconds = Host.FrameTime;
		}
		break;
	case "load" when words.Length == 2:
		Host.Load (words[1]);
		break;
	default:
		problem = "unknown command: " + line;
		break;
	}
	if (problem != null) {
		Console.WriteLine (problem);
	}
	Show (seconds);
}

// Runs the frames; a scene that a script opened in them gets one more, so that it shows started. A line
// that the scripts printed again and again shows once, with its count.
void Show (float seconds) {
	int loads = Host.Loads;
	Host.Run (seconds);
	if (Host.Loads != loads && !Host.Quitting) {
		Host.Frame ();
	}
	foreach (var group in printed.GroupBy (p => p)) {
		Console.WriteLine (group.Count () == 1 ? group.Key : group.Key + " (x" + group.Count () + ")");
	}
	printed.Clear ();
	if (Host.Quitting) {
		Console.WriteLine ("quit");
		return;
	}
	Console.WriteLine ("[" + Host.Scene + "] " + string.Join (", ", Host.Objects.Select (Describe))
		+ (ShowBanner.bannerView.IsShown ? "; banner" : ""));
}

// An object as a screen would show it: its name, its text, its renderer's material or "hidden" when the
// renderer is off, and its x scale where that isn't 1.
string Describe (GameObject o) {
	string shown = o.name;
	if (o.GetComponent<TextMesh> () is TextMesh text) {
		shown += " \"" + text.text + "\"";
	}
	if (o.GetComponent<Renderer> () is Renderer renderer && (!renderer.enabled || renderer.material != null)) {
		shown += " " + (renderer.enabled ? renderer.material.name : "hidden");
	}
	if (o.transform.localScale.x != 1f) {
		// Adding 0 turns a rounded -0 into 0.
		shown += " x" + (Math.Round (o.transform.localScale.x, 2) + 0.0).ToString ("0.##", CultureInfo.InvariantCulture);
	}
	return shown;
}
