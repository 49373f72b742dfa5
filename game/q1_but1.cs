/*
 * One answer toggle for the first question, stored in PlayerPrefs under R_Score as 1 when selected
 * and 0 when not. Start restores the texture and toggle flag from that key, and each click flips
 * the flag, swaps the texture, logs, writes the key and saves.
 */
using System;

[Serializable]
public class q1_but1 : UnityEngine.MonoBehaviour
{
	public q1_but1()
	{
		// Selecting is the default direction until Start reads the stored key.
		toggleBool = true;
	}

	private int gotval;

	private bool toggleBool;

	private bool toggleBoolNew;

	private int butvalue;

	private int butvalue_new;

	private int gotvalue;

	public UnityEngine.Texture2D normalTex;

	public UnityEngine.Texture2D hoverTex;

	public virtual void Start()
	{
		gotval = UnityEngine.PlayerPrefs.GetInt("R_Score");
		// A missing key reads as 0, so a fresh run starts unselected, and any value other than 1
		// also counts as unselected.
		toggleBool = gotval != 1;

		if (gotval == 1)
		{
			guiTexture.texture = hoverTex;
		}
		else
		{
			guiTexture.texture = normalTex;
		}
	}
	
	public virtual void Update()
	{
	}

	/// <summary>
	/// toggleBool alternates each click: selecting stores 1 under R_Score, deselecting stores 0. Start
	/// sets it false when it restored a saved 1, so the next click clears.
	/// </summary>
	public virtual void OnMouseDown()
	{
		if (toggleBool == true)
		{
			guiTexture.texture = hoverTex;
			toggleBoolNew = false;
			toggleBool = toggleBoolNew;
			butvalue++;
		}
		else
		{
			toggleBoolNew = true;
			toggleBool = toggleBoolNew;
			if (butvalue == 0)
			    butvalue = 0;
			else
			    butvalue--;
			guiTexture.texture = normalTex;
		}

		butvalue_new = butvalue;

		UnityEngine.Debug.Log("BUTTON VALUE = " + butvalue_new);

		UnityEngine.Debug.Log("TOGGLE = " + toggleBoolNew);


		if (!toggleBoolNew)
		{
			gotvalue = 1;
			UnityEngine.PlayerPrefs.SetInt("R_Score", gotvalue);
		}
		else
		{
			gotvalue = 0;
			UnityEngine.PlayerPrefs.SetInt("R_Score", gotvalue);
		}
		UnityEngine.Debug.Log("R VALUE = " + gotvalue);
		UnityEngine.PlayerPrefs.Save();
	}
	
	public virtual void Main()
	{
	}
}
