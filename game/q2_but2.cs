/*
 * Second-question toggle kept in the I2_Score key, with 1 for chosen and 0 for not chosen. Start
 * reads the key to choose the texture and set whether the next click selects, and each click
 * alternates, writes the new 0 or 1 and saves it.
 */
using System;

[Serializable]
public class q2_but2 : UnityEngine.MonoBehaviour
{
	public q2_but2()
	{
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
		gotval = UnityEngine.PlayerPrefs.GetInt("I2_Score");
		// Only a stored 1 restores the selected look, so 0, a missing key or any other number
		// starts unselected.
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
	/// Each click flips the selection: selecting stores 1 under I2_Score, deselecting stores 0. Start
	/// sets the flag false when it restored a saved 1, so the next click clears.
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
			// Keeps the logged counter at 0 or above when a click clears a selection that Start
			// restored.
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
			UnityEngine.PlayerPrefs.SetInt("I2_Score", gotvalue);
		}
		else
		{
			gotvalue = 0;
			UnityEngine.PlayerPrefs.SetInt("I2_Score", gotvalue);
		}
		UnityEngine.Debug.Log("I2 VALUE = " + gotvalue);
		UnityEngine.PlayerPrefs.Save();
	}
	
	public virtual void Main()
	{
	}
}
