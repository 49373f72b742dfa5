/*
 * Toggle tied to R_Score that, unlike the 0/1 buttons, changes the stored number by one per click.
 * Start reads R_Score to set the texture and the first click's direction, and clicks then
 * alternate between adding 1 and subtracting 1, logging and saving each time.
 */
using System;

[Serializable]
public class q1_but_BACK : UnityEngine.MonoBehaviour
{
	public q1_but_BACK()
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
		gotval = UnityEngine.PlayerPrefs.GetInt("R_Score");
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
			// For example, with R_Score at 0 when Start runs, the first click writes 1 and the
			// second writes 0. Starting from 2, the first click selects and writes 3, because only
			// a stored value of exactly 1 restores the selected state.
			gotvalue = UnityEngine.PlayerPrefs.GetInt("R_Score") + 1;
			UnityEngine.PlayerPrefs.SetInt("R_Score", gotvalue);
		}
		else
		{
			gotvalue = UnityEngine.PlayerPrefs.GetInt("R_Score") - 1;
			UnityEngine.PlayerPrefs.SetInt("R_Score", gotvalue);
		}
		UnityEngine.Debug.Log("R VALUE = " + gotvalue);
		UnityEngine.PlayerPrefs.Save();
	}
	
	public virtual void Main()
	{
	}
}
