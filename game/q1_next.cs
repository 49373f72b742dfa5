/*
 * Next button for the first question: a click shows normalTex, logs the six stored letter values,
 * saves PlayerPrefs and loads the question2 scene. Start and Update are empty, so this button has
 * no Escape handling.
 */
using System;

[Serializable]
public class q1_next : UnityEngine.MonoBehaviour
{
	private int gotRvalue;

	private int gotIvalue;

	private int gotAvalue;

	private int gotSvalue;

	private int gotEvalue;

	private int gotCvalue;
	
	public UnityEngine.Texture2D normalTex;

	public UnityEngine.Texture2D hoverTex;

	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		guiTexture.texture = normalTex;

		UnityEngine.Debug.Log("NEW R VALUE = " + UnityEngine.PlayerPrefs.GetInt("R_Score"));
		UnityEngine.Debug.Log("NEW I VALUE = " + UnityEngine.PlayerPrefs.GetInt("I_Score"));
		UnityEngine.Debug.Log("NEW A VALUE = " + UnityEngine.PlayerPrefs.GetInt("A_Score"));
		UnityEngine.Debug.Log("NEW S VALUE = " + UnityEngine.PlayerPrefs.GetInt("S_Score"));
		UnityEngine.Debug.Log("NEW E VALUE = " + UnityEngine.PlayerPrefs.GetInt("E_Score"));
		UnityEngine.Debug.Log("NEW C VALUE = " + UnityEngine.PlayerPrefs.GetInt("C_Score"));

		// Save runs before LoadLevel, so the toggles' values are written out ahead of the scene
		// change.
		UnityEngine.PlayerPrefs.Save();

		UnityEngine.Application.LoadLevel("question2");
	}
	
	public virtual void Main()
	{
	}
}
