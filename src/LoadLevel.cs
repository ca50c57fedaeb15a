/*
 * Loads the scene named by the static GameManager.levelToLoad as soon as it starts.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadLevel : MonoBehaviour
{
	public string levelToLoad;

	public virtual void Start()
	{
		Application.LoadLevel(GameManager.levelToLoad);
	}

	public virtual void Main()
	{
	}
}
