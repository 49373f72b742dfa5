/*
 * Logs a snapshot of stored answers when its scene starts. R_Score and I_Score are copied into
 * fields, and each of R_Score, I_Score, A_Score, S_Score, E_Score and C_Score is logged before
 * PlayerPrefs is saved.
 */
using System;

[System.Serializable]
public class q2_mainscript : UnityEngine.MonoBehaviour
{
	private int gotRscorefrom1;

	private int gotIscorefrom1;

	public q2_mainscript()
	{
	}

	public virtual void Start()
	{
		// Question one's R and I answers, stored under R_Score and I_Score. A missing key reads
		// as 0.
		this.gotRscorefrom1 = UnityEngine.PlayerPrefs.GetInt("R_Score");
		this.gotIscorefrom1 = UnityEngine.PlayerPrefs.GetInt("I_Score");
		UnityEngine.Debug.Log("GOT RSCORE = " + this.gotRscorefrom1);
		UnityEngine.Debug.Log("GOT ISCORE = " + this.gotIscorefrom1);
		UnityEngine.Debug.Log("R_Score is " + UnityEngine.PlayerPrefs.GetInt("R_Score"));
		UnityEngine.Debug.Log("I_Score is " + UnityEngine.PlayerPrefs.GetInt("I_Score"));
		UnityEngine.Debug.Log("A_Score is " + UnityEngine.PlayerPrefs.GetInt("A_Score"));
		UnityEngine.Debug.Log("S_Score is " + UnityEngine.PlayerPrefs.GetInt("S_Score"));
		UnityEngine.Debug.Log("E_Score is " + UnityEngine.PlayerPrefs.GetInt("E_Score"));
		UnityEngine.Debug.Log("C_Score is " + UnityEngine.PlayerPrefs.GetInt("C_Score"));
		// Nothing is set in this method, so Save only persists changes still pending from other
		// scripts.
		UnityEngine.PlayerPrefs.Save();
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
