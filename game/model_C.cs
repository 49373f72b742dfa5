/*
 * Clicking this object's collider loads the scene named model_C.
 */
using UnityEngine;

[System.Serializable]
public class model_C : MonoBehaviour
{
	public void Start () {
	}

	public void Update () {
	}
	
	public void OnMouseDown(){
		
		Application.LoadLevel ("model_C");
	}
}
