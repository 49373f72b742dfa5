/*
 * While Escape is held, each Update call loads results_scene.
 */
using UnityEngine;

[System.Serializable]
public class model1_script : MonoBehaviour
{

	public void Start () {

	}

	public void Update () {
		if(Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("results_scene");	
		}
	}
}
