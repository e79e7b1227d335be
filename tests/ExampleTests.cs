/*
 * Runs the program's entry point on scripted console commands, captures what it prints, and checks
 * the scene listings.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class ExampleTests : GameTest {
	// Runs the start command's program on the given commands and returns the listing's scene lines.
	static string[] Run (string commands) {
		// Only the output is swapped back in the finally block, so a failing run still restores
		// the console for later tests.
		var console = Console.Out;
		var output = new StringWriter ();
		Console.SetIn (new StringReader (commands));
		Console.SetOut (output);
		try {
			typeof (Scenes).Assembly.EntryPoint.Invoke (null, new object[] { new string[0] });
		} finally {
			Console.SetOut (console);
		}
		// Lines starting with "[" are the scene listings, and indexes count only those.
		return output.ToString ().Split ('\n').Where (line => line.StartsWith ("[")).ToArray ();
	}

	[Fact]
	public void TheListingShowsTheSwatchesTrailColoursTimeBarAndBanner () {
		// The stage part starts both sides and waits 2 s.
		var lines = Run ("load ChapterMenu\nclick Shop\nclick LYellow\nclick RBlue\nkey Escape\nload Stage1\nclick Left\nclick Right\nwait 2\n");
		Assert.Contains ("LPurple hidden", lines[4]);
		Assert.Contains ("LRed x2, LYellow x3,", lines[4]);
		Assert.StartsWith ("[ChapterMenu]", lines[5]);
		Assert.DoesNotContain ("banner", lines[5]);
		Assert.Contains ("TimeLine x1.2,", lines[6]);
		Assert.Contains ("LeftTrail Yellow,", lines[6]);
		Assert.Contains ("RightTrail Blue,", lines[6]);
		Assert.EndsWith ("; banner", lines[6]);
		// The last listing comes after that wait: the bar has fallen from 1.2 to 0.6, half its
		// start.
		Assert.Contains ("TimeLine x0.6,", lines[^1]);
	}
}
