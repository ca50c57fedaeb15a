/*
 * Holds the next level's name in a static field shared by every instance.
 */
using System;
using UnityEngine;

[Serializable]
public class GameManager : MonoBehaviour
{
	public static string levelToLoad;
}
