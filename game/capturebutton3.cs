/*
 * Shows the saved name and Score1, or a placeholder. A button click adds one to Score1, saves it
 * with a fixed name, then loads scene4.
 */
using UnityEngine;

[System.Serializable]
public class capturebutton3 : MonoBehaviour
{
	public void Start () {

	}

	public void Update () {
	}
	
	public void OnGUI(){
		if (PlayerPrefs.HasKey("Score1")) {
					GUI.Label (new Rect (240,250,160,40), PlayerPrefs.GetString ("PlayerName")+" : " + PlayerPrefs.GetInt ("Score1"));
				} else {
					GUI.Label (new Rect (240,250,160,40), "No Scores Yet!");
				}
		
		int score1;
		if ( GUILayout.Button ("ButtonAddInt")){
			// A missing key reads as 0, so the first click saves 1; a stored 2 becomes 3.
			score1 = PlayerPrefs.GetInt ("Score1");
			score1 = score1+1;
			Debug.Log(score1);
			PlayerPrefs.SetInt ("Score1",score1) ;
			PlayerPrefs.SetString ("PlayerName","Zombinator");	
			PlayerPrefs.Save();
			
			Application.LoadLevel("scene4");
			}
			
		
	}
}
