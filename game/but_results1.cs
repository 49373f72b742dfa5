/*
 * When this object is clicked, it reads the six stored letter values R, I, A, S, E and C, logs
 * each one, finds the largest with Mathf.Max, and logs a line for every value equal to that
 * largest. Holding Escape in any frame quits the application.
 */
using System;

[Serializable]
public class but_results1 : UnityEngine.MonoBehaviour
{
	private int gotAvalue;

	public UnityEngine.Texture2D normalTex;

	public UnityEngine.Texture2D hoverTex;

	private int highscore;

	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape))
		{
			UnityEngine.Application.Quit();
		}
	}

	public virtual void OnMouseDown()
	{
		guiTexture.texture = normalTex;

		int RScore;
		int IScore;
		int AScore;
		int SScore;
		int EScore;
		int CScore;

		UnityEngine.Debug.Log("NEW R VALUE = " + UnityEngine.PlayerPrefs.GetInt("R_Score"));
		UnityEngine.Debug.Log("NEW I VALUE = " + UnityEngine.PlayerPrefs.GetInt("I_Score"));
		UnityEngine.Debug.Log("NEW A VALUE = " + UnityEngine.PlayerPrefs.GetInt("A_Score"));
		UnityEngine.Debug.Log("NEW S VALUE = " + UnityEngine.PlayerPrefs.GetInt("S_Score"));
		UnityEngine.Debug.Log("NEW E VALUE = " + UnityEngine.PlayerPrefs.GetInt("E_Score"));
		UnityEngine.Debug.Log("NEW C VALUE = " + UnityEngine.PlayerPrefs.GetInt("C_Score"));

	
		// A key that was never written reads as 0. With no answers stored, every value is 0,
		// highscore is 0, and all six "is OK" lines log.
		RScore = UnityEngine.PlayerPrefs.GetInt("R_Score");

		IScore = UnityEngine.PlayerPrefs.GetInt("I_Score");

		AScore = UnityEngine.PlayerPrefs.GetInt("A_Score");

		SScore = UnityEngine.PlayerPrefs.GetInt("S_Score");

		EScore = UnityEngine.PlayerPrefs.GetInt("E_Score");

		CScore = UnityEngine.PlayerPrefs.GetInt("C_Score");

		UnityEngine.PlayerPrefs.Save();
		
		// Ties are all reported. For example, with R and A both at 1 and the rest at 0, highscore
		// is 1 and both the R and A lines log, because each check below is a separate if, not an
		// else-if.
		highscore = UnityEngine.Mathf.Max(new int[]
		{
			RScore, 
			IScore,
			AScore,
			SScore,
			EScore,
			CScore
		});

		UnityEngine.Debug.Log("HIGHEST NUMBER = " + highscore);
		
		if (RScore == highscore){
			UnityEngine.Debug.Log("RVAL is OK");
		}

		if (IScore == highscore){
			UnityEngine.Debug.Log("IVAL is OK");
		}

		if (AScore == highscore){
			UnityEngine.Debug.Log("AVAL is OK");
		}

		if (SScore == highscore){
			UnityEngine.Debug.Log("SVAL is OK");
		}

		if (EScore == highscore){
			UnityEngine.Debug.Log("EVAL is OK");
		}

		if (CScore == highscore){
			UnityEngine.Debug.Log("CVAL is OK");
		}



	}
	
	public virtual void Main()
	{
	}
}
