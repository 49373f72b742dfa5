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
	
	/// <summary>
	/// Fires when the pointer leaves it again, and puts back the normal look.
	/// </summary>
	public void OnMouseExit() {
	guiTexture.texture = normalTex;
		}
}
