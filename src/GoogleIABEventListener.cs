using UnityEngine;
using System.Collections;
using Prime31;

/// <summary>
/// Listens to the billing plug-in while its screen is open. A purchase that billing answers with
/// "already owned" (response 7) raises isTransactionAlreadyDone, and the store shows sry_panel2.
/// </summary>
public class GoogleIABEventListener : MonoBehaviour {

	public static bool isTransactionAlreadyDone;

	void OnEnable () {
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
	}

	void OnDisable () {
		GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
	}

	void purchaseFailedEvent (string error, int response) {
		if (response == 7) {
			isTransactionAlreadyDone = true;
		}
	}
}
