using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Prime31;

/// <summary>
/// The in-app products: their prices as the game shows them, and what a purchase that billing
/// reports hands out. The screens read the flags below and give the goods.
/// </summary>
public class StoreManagerScript : MonoBehaviour {

	/// <summary>
	/// Prices in the order of the product list in ConsumeMultipleProducts: packs 1 to 5, remove ads,
	/// the 2x, 3x, 5x, 10x, 50x and 100x multipliers, packs 6 and 7, coin blast, the 3-day
	/// multiplier, free store and the manager.
	/// </summary>
	public static string[] GooglePrice = {
		"$ 0.99", "$ 2.99", "$ 4.99", "$ 9.99", "$ 19.99",
		"$ 1.99",
		"$ 0.99", "$ 1.99", "$ 2.99", "$ 4.99", "$ 9.99", "$ 19.99",
		"$ 49.99", "$ 99.99",
		"$ 4.99", "$ 0.99", "$ 9.99", "$ 2.99"
	};

	public static bool isOnceUpdateValue;
	public static int ActualCash;
	public static bool isRemoveAds;
	public static bool isManager1Buy;
	public static bool isInterestialAds;

	/// <summary>Coins of each pack; remove ads comes with coins too.</summary>
	static Dictionary<string, int> packCoins = new Dictionary<string, int> {
		{ "crazygames.games.brcm.pack1", 2000 },
		{ "crazygames.games.brcm.pack2", 7000 },
		{ "crazygames.games.brcm.pack3", 15000 },
		{ "crazygames.games.brcm.pack4", 35000 },
		{ "crazygames.games.brcm.pack5", 80000 },
		{ "crazygames.games.brcm.removeads", 2000 },
		{ "crazygames.games.brcm.pack6", 200000 },
		{ "crazygames.games.brcm.pack7", 450000 }
	};

	/// <summary>The multiplier that each multiplier pack gives to all future earnings.</summary>
	static Dictionary<string, int> multiplierPacks = new Dictionary<string, int> {
		{ "crazygames.games.brcm.2xmultiplierpack", 2 },
		{ "crazygames.games.brcm.3xmultiplierpack", 3 },
		{ "crazygames.games.brcm.5xmultiplierpack", 5 },
		{ "crazygames.games.brcm.10xmultiplierpack", 10 },
		{ "crazygames.games.brcm.50xmultiplierpack", 50 },
		{ "crazygames.games.brcm.100xmultiplierpack", 100 }
	};

	void OnEnable () {
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
	}

	void OnDisable () {
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
	}

	void purchaseSucceededEvent (string productId) {
		if (packCoins.ContainsKey (productId)) {
			ActualCash = packCoins [productId];
			PlayerPrefs.SetInt ("ActualCash", ActualCash);
		}
		if (multiplierPacks.ContainsKey (productId)) {
			PlayerPrefs.SetInt ("score_multiplier_no", multiplierPacks [productId]);
		}
		switch (productId) {
		case "crazygames.games.brcm.removeads":
			isRemoveAds = true;
			break;
		case "crazygames.games.brcm.coinblast":
			manager.isCoinBlastBuy = true;
			break;
		case "crazygames.games.brcm.3xmultiplieronce":
			manager.is3x_24_buy = true;
			break;
		case "crazygames.games.brcm.freestore":
			PlayerPrefsX.SetBool ("isFreeUpgrade", true);
			break;
		case "crazygames.games.brcm.manager1":
			isManager1Buy = true;
			break;
		}
		isOnceUpdateValue = true;
	}
}
