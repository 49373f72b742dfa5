/*
 * Acts as the forward button: on click it shows normalTex, logs the six base score keys, flushes
 * PlayerPrefs and loads the question5 scene.
 */
using UnityEngine;

public class q4_next : MonoBehaviour {
	

	private int gotAvalue;

	public Texture2D normalTex;
	public Texture2D hoverTex;

	public virtual void  Start (){}

	public virtual void  Update (){}

	public virtual void  OnMouseDown (){
		guiTexture.texture = normalTex;

		
		Debug.Log ("NEW R VALUE = " + PlayerPrefs.GetInt("R_Score"));
		Debug.Log ("NEW I VALUE = " + PlayerPrefs.GetInt("I_Score"));
		Debug.Log ("NEW A VALUE = " + PlayerPrefs.GetInt("A_Score"));
		Debug.Log ("NEW S VALUE = " + PlayerPrefs.GetInt("S_Score"));
		Debug.Log ("NEW E VALUE = " + PlayerPrefs.GetInt("E_Score"));
		Debug.Log ("NEW C VALUE = " + PlayerPrefs.GetInt("C_Score"));
		
		// Saving before LoadLevel writes the answers the buttons stored to disk before this scene
		// is left.
		PlayerPrefs.Save();
		Application.LoadLevel("question5");
	}
}
