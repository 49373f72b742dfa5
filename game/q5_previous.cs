/*
 * On click, shows the normal texture, logs the six stored scores, saves and loads question4; a
 * score key never set reads as zero.
 */
using System;
using UnityEngine;

[Serializable]
public class q5_previous : MonoBehaviour
{
	public Texture2D normalTex;

	public Texture2D hoverTex;

	private int gotAvalue;

	public q5_previous() {}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		guiTexture.texture = normalTex;
		Debug.Log("NEW R VALUE = " + PlayerPrefs.GetInt("R_Score"));
		Debug.Log("NEW I VALUE = " + PlayerPrefs.GetInt("I_Score"));
		Debug.Log("NEW A VALUE = " + PlayerPrefs.GetInt("A_Score"));
		Debug.Log("NEW S VALUE = " + PlayerPrefs.GetInt("S_Score"));
		Debug.Log("NEW E VALUE = " + PlayerPrefs.GetInt("E_Score"));
		Debug.Log("NEW C VALUE = " + PlayerPrefs.GetInt("C_Score"));
		// Save flushes the scores to disk before the scene changes.
		PlayerPrefs.Save();
		Application.LoadLevel("question4");
	}
}
