/*
 * Ends the question flow. Each click sums the stored answers for six letters, five keys each, into
 * fields and logs them. It then loads one of three result scenes, chosen by the grand total.
 */
using UnityEngine;

public class q5_next : MonoBehaviour {
	

	private int gotAvalue;

	public Texture2D normalTex;
	public Texture2D hoverTex;

	/// <summary>
	/// These hold the per-letter sums and their total; they are recomputed on every click and never
	/// stored.
	/// </summary>
	private int Rval;
	private int Ival;
	private int Aval;
	private int Sval;
	private int Eval;
	private int Cval;
	private int Tot;

	public virtual void  Start (){}

	public virtual void  Update (){}

	public virtual void  OnMouseDown (){
		guiTexture.texture = normalTex;
		
		// GetInt gives 0 for a missing key, so unanswered questions add nothing. With 0/1 values,
		// each letter sums to 0 through 5 and Tot to 0 through 30.
		Rval = PlayerPrefs.GetInt("R_Score") + PlayerPrefs.GetInt("R2_Score") + PlayerPrefs.GetInt("R3_Score") + PlayerPrefs.GetInt("R4_Score") + PlayerPrefs.GetInt("R5_Score");
		Ival = PlayerPrefs.GetInt("I_Score") + PlayerPrefs.GetInt("I2_Score") + PlayerPrefs.GetInt("I3_Score") + PlayerPrefs.GetInt("I4_Score") + PlayerPrefs.GetInt("I5_Score");
		Aval = PlayerPrefs.GetInt("A_Score") + PlayerPrefs.GetInt("A2_Score") + PlayerPrefs.GetInt("A3_Score") + PlayerPrefs.GetInt("A4_Score") + PlayerPrefs.GetInt("A5_Score");
		Sval = PlayerPrefs.GetInt("S_Score") + PlayerPrefs.GetInt("S2_Score") + PlayerPrefs.GetInt("S3_Score") + PlayerPrefs.GetInt("S4_Score") + PlayerPrefs.GetInt("S5_Score");
		Eval = PlayerPrefs.GetInt("E_Score") + PlayerPrefs.GetInt("E2_Score") + PlayerPrefs.GetInt("E3_Score") + PlayerPrefs.GetInt("E4_Score") + PlayerPrefs.GetInt("E5_Score");
		Cval = PlayerPrefs.GetInt("C_Score") + PlayerPrefs.GetInt("C2_Score") + PlayerPrefs.GetInt("C3_Score") + PlayerPrefs.GetInt("C4_Score") + PlayerPrefs.GetInt("C5_Score");

		PlayerPrefs.Save();
		
		Tot = Rval + Ival + Aval + Sval + Eval + Cval;

		Debug.Log("TOTAL = " + Tot);
		
		// Only the base and 2 keys are logged here; the 3 to 5 keys appear only in the sums.
		Debug.Log ("NEW R VALUE = " + PlayerPrefs.GetInt("R_Score"));
		Debug.Log ("NEW I VALUE = " + PlayerPrefs.GetInt("I_Score"));
		Debug.Log ("NEW A VALUE = " + PlayerPrefs.GetInt("A_Score"));
		Debug.Log ("NEW S VALUE = " + PlayerPrefs.GetInt("S_Score"));
		Debug.Log ("NEW E VALUE = " + PlayerPrefs.GetInt("E_Score"));
		Debug.Log ("NEW C VALUE = " + PlayerPrefs.GetInt("C_Score"));

		Debug.Log ("NEW R2 VALUE = " + PlayerPrefs.GetInt("R2_Score"));
		Debug.Log ("NEW I2 VALUE = " + PlayerPrefs.GetInt("I2_Score"));
		Debug.Log ("NEW A2 VALUE = " + PlayerPrefs.GetInt("A2_Score"));
		Debug.Log ("NEW S2 VALUE = " + PlayerPrefs.GetInt("S2_Score"));
		Debug.Log ("NEW E2 VALUE = " + PlayerPrefs.GetInt("E2_Score"));
		Debug.Log ("NEW C2 VALUE = " + PlayerPrefs.GetInt("C2_Score"));

		// A total below 4 loads one error scene and a total above 18 the other; 4 to 18 inclusive
		// loads results_scene. For example, three picks on each of five questions gives 15, a
		// normal result.
		if(Tot < 4)
			Application.LoadLevel("results_scene_error");
		else if(Tot > 18)
			Application.LoadLevel("results_scene_error_more");
		else
			Application.LoadLevel("results_scene");
	}
}
