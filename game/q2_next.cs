/*
 * Acts as a forward button. A click resets its texture to normalTex and logs the R_Score, I_Score,
 * A_Score, S_Score, E_Score and C_Score preferences. It then saves and loads the question3 scene.
 */
using System;

[System.Serializable]
public class q2_next : UnityEngine.MonoBehaviour
{
	private int gotAvalue;

	public UnityEngine.Texture2D normalTex;

	public UnityEngine.Texture2D hoverTex;

	public q2_next()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		this.guiTexture.texture = this.normalTex;
		UnityEngine.Debug.Log("NEW R VALUE = " + UnityEngine.PlayerPrefs.GetInt("R_Score"));
		UnityEngine.Debug.Log("NEW I VALUE = " + UnityEngine.PlayerPrefs.GetInt("I_Score"));
		UnityEngine.Debug.Log("NEW A VALUE = " + UnityEngine.PlayerPrefs.GetInt("A_Score"));
		UnityEngine.Debug.Log("NEW S VALUE = " + UnityEngine.PlayerPrefs.GetInt("S_Score"));
		UnityEngine.Debug.Log("NEW E VALUE = " + UnityEngine.PlayerPrefs.GetInt("E_Score"));
		UnityEngine.Debug.Log("NEW C VALUE = " + UnityEngine.PlayerPrefs.GetInt("C_Score"));
		// Saving before LoadLevel writes the answers toggled in this scene to storage before the
		// scene is replaced.
		UnityEngine.PlayerPrefs.Save();
		UnityEngine.Application.LoadLevel("question3");
	}

	public virtual void Main()
	{
	}
}
