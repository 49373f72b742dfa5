// Plays the Unity engine's part for the game's scripts, and no more: each argument is an event
// (see the README) that makes objects with scripts on them or sends them the engine's events.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
	public static void Main(string[] events)
	{
		List<GameObject> unstarted = new List<GameObject>();
		foreach (string e in events)
		{
			int eq = e.IndexOf('=');
			if (eq > 0 && !e.StartsWith("gui="))
			{
				unstarted.Add(Place(e.Substring(0, eq), e.Substring(eq + 1)));
			}
			else
			{
				Start(unstarted);
				Send(e);
			}
			if (Report())
				return;
		}
		Start(unstarted);
		Report();
	}

	/// <summary>A new active object, with the script of that class on it (none for an empty
	/// name) and a blank placeholder for each of the script's public textures; Awake runs.</summary>
	public static GameObject Place(string name, string script)
	{
		GameObject go = new GameObject(name);
		if (script != "")
		{
			Component added = go.AddComponent(Type.GetType(script + ", Game", true));
			foreach (var field in added.GetType().GetFields())
				if (field.FieldType == typeof(Texture2D))
					field.SetValue(added, new Texture2D { name = field.Name });
		}
		return go;
	}

	static void Start(List<GameObject> unstarted)
	{
		foreach (GameObject go in unstarted)
			go.SendMessage("Start");
		unstarted.Clear();
	}

	/// <summary>An event that makes no object.</summary>
	public static void Send(string e)
	{
		if (e == "escape")
		{
			Input.keysHeld.Add(KeyCode.Escape);
			SendAll("Update");
			Input.keysHeld.Clear();
		}
		else if (e == "gui" || e.StartsWith("gui="))
		{
			GUI.pressedButton = e.Length > 4 ? e.Substring(4) : null;
			SendAll("OnGUI");
			GUI.pressedButton = null;
		}
		else if (e == "show")
		{
			foreach (GameObject go in UnityEngine.Object.FindObjectsOfType(typeof(GameObject)))
				Console.WriteLine(go.name + " " + (go.guiTexture.texture == null ? "-" : go.guiTexture.texture.name)
					+ (go.guiTexture.enabled ? " on" : " off") + (go.audio.isPlaying ? " playing" : ""));
		}
		else
		{
			int dot = e.IndexOf('.');
			GameObject go = dot > 0 ? GameObject.Find(e.Substring(0, dot)) : null;
			if (go == null)
				Console.WriteLine("no object " + (dot > 0 ? e.Substring(0, dot) : e));
			else
				go.SendMessage(e.Substring(dot + 1));
		}
	}

	static void SendAll(string message)
	{
		foreach (GameObject go in UnityEngine.Object.FindObjectsOfType(typeof(GameObject)))
			go.SendMessage(message);
	}

	/// <summary>Writes the level that the scripts loaded, and whether they quit.</summary>
	static bool Report()
	{
		if (Application.loadedLevelName != null)
			Console.WriteLine("level: " + Application.loadedLevelName);
		else if (Application.loadedLevel >= 0)
			Console.WriteLine("level: " + Application.loadedLevel);
		Application.loadedLevelName = null;
		Application.loadedLevel = -1;
		if (Application.quitCalled)
			Console.WriteLine("quit");
		return Application.quitCalled;
	}
}
