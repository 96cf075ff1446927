using UnityEngine;
using System.Collections;

/// <summary>
/// Set when the store was opened from the level screen, so that leaving it goes back there.
/// </summary>
public class beachLevelScreen : MonoBehaviour {

	public static bool isFromLevelScreen;
}
