/*
 * Runs Program.Main once for the class with console output captured, then checks the printed
 * lines.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class GameTests {
	static string[] lines;

	[ClassInitialize]
	public static void RunGame(TestContext context) {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main();
		lines = output.ToString().Split(Environment.NewLine);
	}

	[TestMethod]
	public void BothPickupsDropAtAnEdge() {
		float x = GameManager.ScreenRight - 4;
		// With ScreenRight at 26, x is 22, so this counts clone lines ending at (22, 15, 1) or
		// (-22, 15, 1).
		Assert.AreEqual(2, lines.Count(l => l.EndsWith($"(Clone) ({x}, 15, 1)") || l.EndsWith($"(Clone) ({-x}, 15, 1)")));
	}

	[TestMethod]
	public void EachStepLandsWithDustAndAFootstep() {
		Assert.AreEqual(2, lines.Count(l => l == "Sound: FootStep"));
		Assert.AreEqual(2, lines.Count(l => l == "FootDust(Clone) (0.3, -4, 0)"));
		CollectionAssert.Contains(lines, "Walker (0, 0, 0)");
	}
}
