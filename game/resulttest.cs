/*
 * Sums five stored scores for each of six letters (R, I, A, S, E and C) and finds the largest
 * total. It then sets a result texture for each letter. A letter whose total equals the maximum
 * has its primary texture enabled. For any other letter, that texture is hidden and an alternate,
 * named with a trailing 2, is shown. Ties enable the primary texture of every tied letter. The
 * keys read here are the thirty that setvar zeroes. Holding Escape quits the application.
 */
using UnityEngine;

[System.Serializable]
public class resulttest : MonoBehaviour
{
	private int gotAvalue;
	private int highscore; 
	private int Rvals;
	private int Ivals;
	private int Avals;
	private int Svals;
	private int Evals;
	private int Cvals;	
	private int Tots;

	public void Start () {
		
		// Missing keys read as 0, so an unanswered entry adds nothing; for example, R_Score 2,
		// R3_Score 1 and the rest unset give Rvals 3.
		Rvals = PlayerPrefs.GetInt ("R_Score")+PlayerPrefs.GetInt ("R2_Score")+PlayerPrefs.GetInt ("R3_Score")+PlayerPrefs.GetInt ("R4_Score")+PlayerPrefs.GetInt ("R5_Score");
		Ivals = PlayerPrefs.GetInt ("I_Score")+PlayerPrefs.GetInt ("I2_Score")+PlayerPrefs.GetInt ("I3_Score")+PlayerPrefs.GetInt ("I4_Score")+PlayerPrefs.GetInt ("I5_Score");
		Avals = PlayerPrefs.GetInt ("A_Score")+PlayerPrefs.GetInt ("A2_Score")+PlayerPrefs.GetInt ("A3_Score")+PlayerPrefs.GetInt ("A4_Score")+PlayerPrefs.GetInt ("A5_Score");
		Svals = PlayerPrefs.GetInt ("S_Score")+PlayerPrefs.GetInt ("S2_Score")+PlayerPrefs.GetInt ("S3_Score")+PlayerPrefs.GetInt ("S4_Score")+PlayerPrefs.GetInt ("S5_Score");
		Evals = PlayerPrefs.GetInt ("E_Score")+PlayerPrefs.GetInt ("E2_Score")+PlayerPrefs.GetInt ("E3_Score")+PlayerPrefs.GetInt ("E4_Score")+PlayerPrefs.GetInt ("E5_Score");
		Cvals = PlayerPrefs.GetInt ("C_Score")+PlayerPrefs.GetInt ("C2_Score")+PlayerPrefs.GetInt ("C3_Score")+PlayerPrefs.GetInt ("C4_Score")+PlayerPrefs.GetInt ("C5_Score");
		
		Debug.Log ("RVAL RESULT = "+Rvals);
		Debug.Log ("IVAL RESULT = "+Ivals);
		Debug.Log ("AVAL RESULT = "+Avals);
		Debug.Log ("SVAL RESULT = "+Svals);
		Debug.Log ("EVAL RESULT = "+Evals);
		Debug.Log ("CVAL RESULT = "+Cvals);
		
		PlayerPrefs.Save();
		
		// Takes the greatest of the six totals; if every total is 0, all six equal it and every
		// primary texture is enabled.
		highscore = Mathf.Max(Rvals, Ivals, Avals, Svals, Evals, Cvals);
		
		Debug.Log ("HIGHEST NUMBER = "+highscore);
		
		// results_R must exist in the scene with a GUITexture, and the else branch also needs
		// results_R2.
		if (Rvals==highscore){
			Debug.Log("RVAL is OK");
			GameObject resR = GameObject.Find("results_R");
			resR.guiTexture.enabled=true;
		} else {
			GameObject resR1 = GameObject.Find("results_R");
			GameObject resR2 = GameObject.Find("results_R2");
			resR1.guiTexture.enabled=false;
			resR2.guiTexture.enabled=true;
		}
		
		if (Ivals==highscore){
			Debug.Log("IVAL is OK");
			GameObject resI = GameObject.Find("results_I");
			resI.guiTexture.enabled=true;
		} else {
			GameObject resI1 = GameObject.Find("results_I");
			GameObject resI2 = GameObject.Find("results_I2");
			resI1.guiTexture.enabled=false;
			resI2.guiTexture.enabled=true;
		}
		
		if (Avals==highscore){
			Debug.Log("AVAL is OK");
			GameObject resA = GameObject.Find("results_A");
			resA.guiTexture.enabled=true;
		} else {
			GameObject resA1 = GameObject.Find("results_A");
			GameObject resA2 = GameObject.Find("results_A2");
			resA1.guiTexture.enabled=false;
			resA2.guiTexture.enabled=true;
		}
		
		if (Svals==highscore){
			Debug.Log("SVAL is OK");
			GameObject resS = GameObject.Find("results_S");
			resS.guiTexture.enabled=true;
		} else {
			GameObject resS1 = GameObject.Find("results_S");
			GameObject resS2 = GameObject.Find("results_S2");
			resS1.guiTexture.enabled=false;
			resS2.guiTexture.enabled=true;
		}
		
		if (Evals==highscore){
			Debug.Log("EVAL is OK");
			GameObject resE = GameObject.Find("results_E");
			resE.guiTexture.enabled=true;
		} else {
			GameObject resE1 = GameObject.Find("results_E");
			GameObject resE2 = GameObject.Find("results_E2");
			resE1.guiTexture.enabled=false;
			resE2.guiTexture.enabled=true;
		}
		
		if (Cvals==highscore){
			Debug.Log("CVAL is OK");
			GameObject resC = GameObject.Find("results_C");
			resC.guiTexture.enabled=true;
		} else {
			GameObject resC1 = GameObject.Find("results_C");
			GameObject resC2 = GameObject.Find("results_C2");
			resC1.guiTexture.enabled=false;
			resC2.guiTexture.enabled=true;
		}
		
	}

	public void Update () {

		// GetKey is true on every frame the key is held; Application.Quit does nothing inside the
		// editor.
		if(Input.GetKey(KeyCode.Escape))
		{
			Application.Quit();
		
		}
	}
}
