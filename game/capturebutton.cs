/*
 * Loads the saved HiScore into a field at startup, then draws two layout buttons; the first adds 4
 * to that in-memory value on each click.
 */
using UnityEngine;

[System.Serializable]
public class capturebutton : MonoBehaviour
{
public int scorevars = 0;
public GUISkin customSkin;

	/// <summary>
	/// Reads the stored HiScore with getScores, then logs it.
	/// </summary>
	public void Start () {
	getScores ();

	Debug.Log ("HiScore=");
	Debug.Log (scorevars);
	}

	public void Update () {
	}
	
	public void getScores() {
			// GetInt returns 0 when HiScore was never saved.
			scorevars=PlayerPrefs.GetInt ("HiScore");
				}

	public void OnGUI() {
	GUI.skin = customSkin;
	    if ( GUILayout.Button ("SCENE2 BUTTON"))
			scorevars=scorevars+4;
			
	    GUILayout.Button ("I am a custom styled Button", "myskin");
     }
 }
