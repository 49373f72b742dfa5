/*
 * When this object starts, it zeroes all thirty per-letter score keys that resulttest sums, then
 * saves them.
 */
using UnityEngine;

[System.Serializable]
public class setvar : MonoBehaviour
{
	public void Start () {

	// Writing 0 leaves the keys present for HasKey, but resulttest sums them the same either way,
	// because GetInt defaults to 0.
	PlayerPrefs.SetInt("R_Score",0);
	PlayerPrefs.SetInt("I_Score",0);
	PlayerPrefs.SetInt("A_Score",0);
	PlayerPrefs.SetInt("S_Score",0);
	PlayerPrefs.SetInt("E_Score",0);
	PlayerPrefs.SetInt("C_Score",0);
	
	PlayerPrefs.SetInt("R2_Score",0);
	PlayerPrefs.SetInt("I2_Score",0);
	PlayerPrefs.SetInt("A2_Score",0);
	PlayerPrefs.SetInt("S2_Score",0);
	PlayerPrefs.SetInt("E2_Score",0);
	PlayerPrefs.SetInt("C2_Score",0);
	
	PlayerPrefs.SetInt("R3_Score",0);
	PlayerPrefs.SetInt("I3_Score",0);
	PlayerPrefs.SetInt("A3_Score",0);
	PlayerPrefs.SetInt("S3_Score",0);
	PlayerPrefs.SetInt("E3_Score",0);
	PlayerPrefs.SetInt("C3_Score",0);
	
	PlayerPrefs.SetInt("R4_Score",0);
	PlayerPrefs.SetInt("I4_Score",0);
	PlayerPrefs.SetInt("A4_Score",0);
	PlayerPrefs.SetInt("S4_Score",0);
	PlayerPrefs.SetInt("E4_Score",0);
	PlayerPrefs.SetInt("C4_Score",0);
	
	PlayerPrefs.SetInt("R5_Score",0);
	PlayerPrefs.SetInt("I5_Score",0);
	PlayerPrefs.SetInt("A5_Score",0);
	PlayerPrefs.SetInt("S5_Score",0);
	PlayerPrefs.SetInt("E5_Score",0);
	PlayerPrefs.SetInt("C5_Score",0);
	
			
		// Save writes the reset to disk at once, so it persists even if the app stops before Unity
		// saves on quit.
		PlayerPrefs.Save();
		
	}

	public void Update () {
		
	}
	
}
