/*
 * Clicking this object's collider loads the scene named model_R.
 */
using UnityEngine;

[System.Serializable]
public class model_R : MonoBehaviour
{
	public void Start () {

	}

	public void Update () {
	}
	
	public void OnMouseDown(){
		
		Application.LoadLevel ("model_R");
	}
	
}
