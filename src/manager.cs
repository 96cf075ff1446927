using UnityEngine;
using System.Collections;

/// <summary>
/// The values that a level and the screens share: the cash and XP of the running game, and the
/// flags that a purchase or the level's timer raise for another screen to act on.
/// </summary>
public class manager : MonoBehaviour {

	public static int totalCash;
	public static float xp_value;
	public static int xp_level;
	public static bool isTimeOut;
	public static bool isDustbinAnim;
	public static bool isCoinBlastBuy;
	public static bool is3x_24_buy;
}
