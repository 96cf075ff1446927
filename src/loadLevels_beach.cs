using UnityEngine;
using System.Collections;

/// <summary>
/// Set while the store is open inside a level, so that the level's timers hold.
/// </summary>
public class loadLevels_beach : MonoBehaviour {

	public static bool isStoreOpenInGamePlay;
}
