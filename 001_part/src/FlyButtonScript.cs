using UnityEngine;

[System.Serializable]
public class FlyButtonScript : MonoBehaviour
{	
	public Texture2D normalTex;
	public Texture2D hoverTex;
	
	/// <summary>
	/// Fires when the pointer enters this object's collider or GUI element.
	/// </summary>
	public void OnMouseEnter() {
	guiTexture.texture = hoverTex;
		}
}
