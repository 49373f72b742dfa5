/*
 * Makes this object an on/off answer button whose state is kept in PlayerPrefs under I5_Score: 1
 * when selected, else 0. Start restores the texture and toggle from that value. Each click flips
 * both and saves the new value at once, so q5_next can sum it.
 */
using UnityEngine;

public class q5_but2 : MonoBehaviour {

	private int gotval;
	
	private bool toggleBool = true;
	private bool toggleBoolNew;

	private int butvalue;
	private int butvalue_new;
	private int gotvalue;

	public Texture2D normalTex;
	public Texture2D hoverTex;

	public virtual void  Start (){


		gotval = PlayerPrefs.GetInt("I5_Score");
		// A missing key reads as 0, and any stored value other than 1 also counts as unselected.
		toggleBool = gotval != 1;

		if(gotval == 1)
			guiTexture.texture = hoverTex;
		else
			guiTexture.texture = normalTex;

	}

	public virtual void  Update (){}

	public virtual void  OnMouseDown (){
		// toggleBool is false when Start restored a saved 1, so the first click clears it; else the
		// first click selects.
		if (toggleBool == true) {
			
			guiTexture.texture = hoverTex;
			toggleBoolNew = false;
			toggleBool = toggleBoolNew;
			butvalue++;
		} else
		{
			
			toggleBoolNew = true;
			toggleBool = toggleBoolNew;
			if(butvalue == 0)
				butvalue = 0;
			else
				butvalue--;
			guiTexture.texture = normalTex;
		}


		butvalue_new = butvalue;
		Debug.Log ("BUTTON VALUE = " + butvalue_new);
		Debug.Log ("TOGGLE = " + toggleBoolNew);
		// Only the new toggle decides what is stored; butvalue is just logged, so the stored value
		// is always 1 or 0.
		if (toggleBoolNew == false)
		{
			gotvalue = 1;
			PlayerPrefs.SetInt("I5_Score", gotvalue);
		}
		else
		{
			gotvalue = 0;
			PlayerPrefs.SetInt("I5_Score", gotvalue);
		}

		Debug.Log ("I5 VALUE = " + gotvalue);

		PlayerPrefs.Save();
	}
}
