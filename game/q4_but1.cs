/*
 * Makes a clickable GUI texture act as an on/off answer kept as 0 or 1 under the R4_Score
 * preference. Start restores toggleBool and the texture from the stored value. Each OnMouseDown
 * flips toggleBool, swaps between hoverTex and normalTex, then writes and saves the matching
 * value.
 */
using System;

[System.Serializable]
public class q4_but1 : UnityEngine.MonoBehaviour
{
	private int gotval;

	private bool toggleBool;

	private bool toggleBoolNew;

	private int butvalue;

	private int butvalue_new;

	public UnityEngine.Texture2D normalTex;

	public UnityEngine.Texture2D hoverTex;

	private int gotvalue;

	/// <summary>
	/// toggleBool starts true on every scene load; Start sets it false when R4_Score already holds 1,
	/// so the first click then clears it.
	/// </summary>
	public q4_but1()
	{
		this.toggleBool = true;
	}

	public virtual void Start()
	{
		this.gotval = UnityEngine.PlayerPrefs.GetInt("R4_Score");
		// A missing key reads as 0, so only a stored 1 starts the button selected.
		this.toggleBool = this.gotval != 1;
		if (this.gotval == 1)
		{
			this.guiTexture.texture = this.hoverTex;
		}
		else
		{
			this.guiTexture.texture = this.normalTex;
		}
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		if (this.toggleBool == true)
		{
			this.guiTexture.texture = this.hoverTex;
			this.toggleBoolNew = false;
			this.toggleBool = this.toggleBoolNew;
			this.butvalue++;
		}
		else
		{
			this.toggleBoolNew = true;
			this.toggleBool = this.toggleBoolNew;
			// butvalue is floored at 0 and restarts at 0 on each scene load; it only reaches the
			// log.
			if (this.butvalue == 0)
			{
				this.butvalue = 0;
			}
			else
			{
				this.butvalue--;
			}
			this.guiTexture.texture = this.normalTex;
		}
		this.butvalue_new = this.butvalue;
		UnityEngine.Debug.Log("BUTTON VALUE = " + this.butvalue_new);
		UnityEngine.Debug.Log("TOGGLE = " + this.toggleBoolNew);
		// toggleBoolNew false means the click just selected, so 1 is stored; true stores 0.
		if (!this.toggleBoolNew)
		{
			this.gotvalue = 1;
			UnityEngine.PlayerPrefs.SetInt("R4_Score", this.gotvalue);
		}
		else
		{
			this.gotvalue = 0;
			UnityEngine.PlayerPrefs.SetInt("R4_Score", this.gotvalue);
		}
		UnityEngine.Debug.Log("R4 VALUE = " + this.gotvalue);
		UnityEngine.PlayerPrefs.Save();
	}

	public virtual void Main()
	{
	}
}
