/*
 * Checks the model viewer's three buttons by building its scene, clicking a button and asking
 * GameObject.Find which named objects are still active. Full and Shrunken are the two sets of
 * names that the clicks swap, and a hidden object is one that Find no longer returns.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ModelViewerTests : Scene
{
	static readonly string[] Full = { "Cube", "model", "particle", "flare", "logopalaki" };
	static readonly string[] Shrunken = { "Cube2", "model_shrink", "Plane", "TextContainer", "logopaliit" };

	/// <summary>The viewer's scene, made as in the README: objects, then the three buttons, started
	/// once all are made.</summary>
	static GameObject[] Viewer()
	{
		foreach (string name in new[] { "model", "model_shrink", "Plane", "TextContainer", "particle", "flare", "logopalaki", "logopaliit" })
			Make(name);
		// The buttons are placed first and started only by the loop below, so each button's Start
		// runs after every object and every button exists.
		GameObject[] buttons = { Program.Place("Cube2", "Cube2_button"), Program.Place("tap", "taphere2_artistic"),
			Program.Place("Cube", "Cube1_button") };
		foreach (GameObject button in buttons)
			button.SendMessage("Start");
		return buttons;
	}

	static void AssertShown(string[] shown, string[] hidden)
	{
		Assert.All(shown, name => Assert.NotNull(GameObject.Find(name)));
		Assert.All(hidden, name => Assert.Null(GameObject.Find(name)));
	}

	[Fact]
	public void CubeOneStartsOnTheFullModelAndItsClickShrinksIt()
	{
		GameObject cube = Viewer()[2];
		AssertShown(Full, Shrunken);
		Click(cube);
		AssertShown(Shrunken, Full);
	}

	[Fact]
	public void CubeTwoClickSwapsBackToTheFullModel()
	{
		GameObject[] buttons = Viewer();
		Click(buttons[2]);
		Click(buttons[0]);
		AssertShown(Full, Shrunken);
	}

	[Fact]
	public void TapShowsTheModelAndHidesTheShrunkenOne()
	{
		GameObject[] buttons = Viewer();
		Click(buttons[2]);
		Click(buttons[1]);
		// After the tap, only the first four names of each set swap back, while logopaliit stays
		// shown.
		AssertShown(Full.Take(4).ToArray(), Shrunken.Take(4).ToArray());
		Assert.NotNull(GameObject.Find("logopaliit"));
	}
}
