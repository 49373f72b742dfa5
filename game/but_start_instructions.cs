/*
 * Button on the instructions screen: a click swaps in the hover texture and loads the question1
 * scene. Holding Escape in any frame quits the application.
 */
using System;

[Serializable]
public class but_start_instructions : UnityEngine.MonoBehaviour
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
		UnityEngine.Application.LoadLevel("question1");
 
	}
	
	public virtual void Main()
	{
	}
}
