/*
 * Clicking this object's collider loads the scene named model_I.
 */
using UnityEngine;

[System.Serializable]
public class model_I : MonoBehaviour
{
	public void Start () {

	}

	public void Update () {
	}
	
	public void OnMouseDown(){
		
		Application.LoadLevel ("model_I");
	}
	
}
