using UnityEngine;
using System.Collections;

/// <summary>
/// The four seats' customers of a level. A customer tagged "empty" has left its seat free.
/// </summary>
public class customer_generatorBeach : MonoBehaviour {

	public static GameObject customer1,customer2,customer3,customer4;

	void Start () {
		customer1 = GameObject.Find ("customer1");
		customer2 = GameObject.Find ("customer2");
		customer3 = GameObject.Find ("customer3");
		customer4 = GameObject.Find ("customer4");
	}
}
