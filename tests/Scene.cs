using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share the engine's static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene and an empty PlayerPrefs, and reads what the
/// scripts log; objects are made as the example makes them.</summary>
public abstract class Scene
{
	readonly StringWriter log = new StringWriter();

	protected Scene()
	{
		Application.LoadLevel("empty");
		Application.loadedLevelName = null;
		Application.loadedLevel = -1;
		Application.quitCalled = false;
		PlayerPrefs.DeleteAll();
		Console.SetOut(log);
	}

	protected string[] Log
	{
		get { return log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries); }
	}

	/// <summary>A new object with the script on it, started.</summary>
	protected static GameObject Make(string name, string script = "")
	{
		GameObject go = Program.Place(name, script);
		go.SendMessage("Start");
		return go;
	}

	protected static T Script<T>()
	{
		return (T)(object)UnityEngine.Object.FindObjectsOfType(typeof(T))[0];
	}

	protected static void Click(GameObject go)
	{
		go.SendMessage("OnMouseDown");
	}

	/// <summary>One frame with Escape held.</summary>
	protected static void Escape()
	{
		Program.Send("escape");
	}

	/// <summary>One OnGUI pass, with the button of that text pressed.</summary>
	protected static void Gui(string pressed = "")
	{
		Program.Send("gui=" + pressed);
	}

	protected static string Texture(GameObject go)
	{
		return go.guiTexture.texture.name;
	}
}
