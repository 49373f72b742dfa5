/*
 * Holds two inspector-set integers, one defaulting to 3, and a GameObject reference.
 */
using UnityEngine;

[System.Serializable]
public class GameManager : MonoBehaviour
{
public int scorey1;
public int scorey2 = 3;
public GameObject b;

	public void Start () {

	}

	public void Update () {
	}
}
