/*
 * Start-screen button: a click shows the hover texture, requests the instructions scene and plays
 * this object's audio. Holding Escape quits the application.
 */
using System;

[Serializable]
public class but_start : UnityEngine.MonoBehaviour
{
	public UnityEngine.Texture2D normalTex;

	public UnityEngine.Texture2D hoverTex;

	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{                    
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape))
		{
			UnityEngine.Application.Quit();
		}
	}

	public virtual void OnMouseDown()
	{
		guiTexture.texture = hoverTex;
		UnityEngine.Application.LoadLevel("instructions");
 
		audio.Play();
	}
	
	public virtual void Main()
	{
	}
}
