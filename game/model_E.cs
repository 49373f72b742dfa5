/*
 * Clicking this object's collider loads the scene named model_E.
 */
using UnityEngine;

[System.Serializable]
public class model_E : MonoBehaviour
{
	public void Start () {

	}

	public void Update () {
		
		}
		
		public void OnMouseDown(){
		
		Application.LoadLevel ("model_E");
	}
	
}
