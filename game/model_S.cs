/*
 * Clicking this object's collider loads the scene named model_S.
 */
using UnityEngine;

[System.Serializable]
public class model_S : MonoBehaviour
{
	public void Start () {

	}

	public void Update () {
	}
	
	public void OnMouseDown(){
		
		Application.LoadLevel ("model_S");
	}
}
