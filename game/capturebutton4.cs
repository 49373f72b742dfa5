/*
 * On every GUI pass, logs Score1 and shows the saved name with it, or a placeholder if no Score1
 * key exists.
 */
using UnityEngine;

[System.Serializable]
public class capturebutton4 : MonoBehaviour
{
	public void Start () {

	}

	public void Update () {
	}
	
	public void OnGUI(){
		int score1;
		score1 = PlayerPrefs.GetInt ("Score1");
		Debug.Log (score1);
		if (PlayerPrefs.HasKey("Score1")) {
					GUI.Label (new Rect (240,250,160,40), PlayerPrefs.GetString ("PlayerName")+" : " + PlayerPrefs.GetInt ("Score1"));
				} else {
					GUI.Label (new Rect (240,250,160,40), "No Scores Yet!");
				}
			}
}
