/*
 * Toggles this answer button on each click and adjusts the shared I_Score preference: a select
 * click adds one, and the next click subtracts one.
 */
using System;
using UnityEngine;

[Serializable]
public class q7_but2 : MonoBehaviour
{
	/// <summary>
	/// True means unselected; it starts true, so the first click selects.
	/// </summary>
	private bool toggleBool;

	private bool toggleBoolNew;

	/// <summary>
	/// Counts selections on this instance and never drops below zero.
	/// </summary>
	private int butvalue;

	private int butvalue_new;

	private int gotvalue;

	public Texture2D normalTex;

	public Texture2D hoverTex;

	public q7_but2()
	{
		toggleBool = true;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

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
			{
				butvalue = 0;
			}
			else
			{
				butvalue--;
			}
			guiTexture.texture = normalTex;
		}
		butvalue_new = butvalue;
		Debug.Log("BUTTON VALUE = " + butvalue_new);
		Debug.Log("TOGGLE = " + toggleBoolNew);
		if (!toggleBoolNew)
		{
			// A missing key reads as zero; for example, I_Score 2 becomes 3, then 2 again on the
			// next click.
			gotvalue = PlayerPrefs.GetInt("I_Score") + 1;
			PlayerPrefs.SetInt("I_Score", gotvalue);
		}
		else
		{
			gotvalue = PlayerPrefs.GetInt("I_Score") - 1;
			PlayerPrefs.SetInt("I_Score", gotvalue);
		}
		Debug.Log("I VALUE = " + gotvalue);
		PlayerPrefs.Save();
	}
}
