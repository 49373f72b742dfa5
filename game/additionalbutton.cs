/*
 * Draws an immediate-mode GUI test screen each frame, whose buttons load other scenes, and quits
 * the application when Escape is pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class additionalbutton : MonoBehaviour
{
	public GUISkin customSkin;

	public additionalbutton() {}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			UnityEngine.Application.Quit();
		}
	}

	public virtual void OnGUI()
	{
		// Assigning the skin first makes later GUI calls in this pass use it.
		GUI.skin = customSkin;
		if (GUILayout.Button("I am a re-Skinned Button"))
		{
			Application.LoadLevel("scene2");
		}
		// The second argument names a style that is looked up in the current skin.
		GUILayout.Button("I am a custom styled Button", "myskin");
		// Rects inside the group are relative to its 100x100 box centred on screen.
		GUI.BeginGroup(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 50, 100, 100));
		GUI.Box(new Rect(0, 0, 100, 100), "Group is here");
		GUI.Button(new Rect(10, 40, 80, 30), "Click me");
		GUI.EndGroup();
		GUIStyle labelStyle = new GUIStyle();
		labelStyle.fontSize = 30;
		labelStyle.normal.textColor = Color.blue;
		labelStyle.hover.textColor = Color.yellow;
		GUI.Label(new Rect(Screen.width / 2 - 20, Screen.height / 2, 80, 20), "Name:", labelStyle);
		if (GUILayout.Button("Automatic Layout - Level 0"))
		{
			PlayerPrefs.SetInt("Score1", 4);
			PlayerPrefs.SetString("PlayerName", "Zombinator");
			PlayerPrefs.Save();
			Application.LoadLevel("scene3");
		}
		if (GUI.RepeatButton(new Rect(40, 500, 920, 160), "Scene2"))
		{
			Application.LoadLevel(3);
		}
	}
}
