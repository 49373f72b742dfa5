/*
 * Keeps its game object alive across scene loads by marking it in Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class DontDestroy : MonoBehaviour
{
	public DontDestroy() {}

	public virtual void Awake()
	{
		UnityEngine.Object.DontDestroyOnLoad(this);
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}
}
