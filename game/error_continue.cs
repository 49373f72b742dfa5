/*
 * Clicking this object loads the question1 scene; Start and Update are empty.
 */
using UnityEngine;

[System.Serializable]
public class error_continue : MonoBehaviour
{
	public void Start () {
	}

	public void Update () {
		
	}
	
	public void OnMouseDown(){
		
		Application.LoadLevel ("question1");
		
	}
	
}
