using UnityEngine;
using System.Collections;

/// <summary>
/// The four pans and the four tandoor places of a level. A place tagged "empty" is free to cook.
/// </summary>
public class mainFoodCooking : MonoBehaviour {

	public static GameObject cookingPlace1,cookingPlace2,cookingPlace3,cookingPlace4;
	public static GameObject tandoorPlace1,tandoorPlace2,tandoorPlace3,tandoorPlace4;

	void Start () {
		cookingPlace1 = GameObject.Find ("cookingPlace1");
		cookingPlace2 = GameObject.Find ("cookingPlace2");
		cookingPlace3 = GameObject.Find ("cookingPlace3");
		cookingPlace4 = GameObject.Find ("cookingPlace4");
		tandoorPlace1 = GameObject.Find ("tandoorPlace1");
		tandoorPlace2 = GameObject.Find ("tandoorPlace2");
		tandoorPlace3 = GameObject.Find ("tandoorPlace3");
		tandoorPlace4 = GameObject.Find ("tandoorPlace4");
	}
}
