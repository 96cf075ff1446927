using UnityEngine;
using System.Collections;

/// <summary>
/// The beach levels: the one being played, which of the 45 are unlocked and the stars of each.
/// </summary>
public class levelController_beach : MonoBehaviour {

	public static int currentLevel;
	public static bool[] isUnlockMode1_beach;
	public static int[] starM1_beach;
}
