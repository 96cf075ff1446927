using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Runs the home screen: the saved values that the other screens start from on the first launch,
/// and the hired manager's earnings. The statics are shared with the store's offers.
/// </summary>
public class home : MonoBehaviour {

	public static bool isChangeLanguage;
	public static DateTime activeDate_30Days;
	public static int currentDay;
	public static int caldays1;
	public static float RemainingTime;

	// Counter capacity and profit an hour of the manager at upgrade levels 0 to 4, as
	// manager_currentStatus shows them.
	int[] manager1_capacity = {50, 100, 200, 350, 500};
	int[] manager1_profit = {4, 7, 10, 13, 18};

	void Awake () {
		if(!PlayerPrefs.HasKey("panCount_beach"))
		{
			PlayerPrefs.SetInt("panCount_beach",1);
		}
		if(!PlayerPrefs.HasKey("plateCount_beach"))
		{
			PlayerPrefs.SetInt("plateCount_beach",1);
		}
		// Making times in seconds: 8 is the machine before any upgrade.
		if(!PlayerPrefs.HasKey("panMakingTime_beach"))
		{
			PlayerPrefs.SetInt("panMakingTime_beach",8);
		}
		if(!PlayerPrefs.HasKey("juiceMakingTime_beach"))
		{
			PlayerPrefs.SetInt("juiceMakingTime_beach",8);
		}
		if(!PlayerPrefs.HasKey("tandoorMakingTime_beach"))
		{
			PlayerPrefs.SetInt("tandoorMakingTime_beach",8);
		}
		// Seconds that a ready dish stays on its pan or in the tandoor before it burns.
		if(!PlayerPrefs.HasKey("panBurningTime_beach"))
		{
			PlayerPrefs.SetInt("panBurningTime_beach",10);
		}
		if(!PlayerPrefs.HasKey("tandoorBurningTime_beach"))
		{
			PlayerPrefs.SetInt("tandoorBurningTime_beach",10);
		}
		if(!PlayerPrefs.HasKey("isUnlockMode1_beach"))
		{
			bool[] isUnlock = new bool[45];
			isUnlock[0] = true;
			PlayerPrefsX.SetBoolArray("isUnlockMode1_beach",isUnlock);
		}
		if(!PlayerPrefs.HasKey("starM1_beach"))
		{
			PlayerPrefsX.SetIntArray("starM1_beach",new int[45]);
		}
		// Texts are written per saved language, 1 (English) to 9.
		if(!PlayerPrefs.HasKey("selectLanguage"))
		{
			PlayerPrefs.SetInt("selectLanguage",1);
		}
		if(!PlayerPrefs.HasKey("instalationsTime_new"))
		{
			PlayerPrefs.SetString("instalationsTime_new",DateTime.Now.ToBinary().ToString());
		}
		manager1_earnings();
	}

	void Update () {
		manager1_earnings();
	}

	/// <summary>
	/// While the manager is hired, each whole hour since launchingTime_manager1 adds the level's
	/// profit to manager1_currentMoney, up to the level's capacity, and the launching time moves on
	/// by the hours counted.
	/// </summary>
	void manager1_earnings()
	{
		if((ManagerHire_newIsland.startmanager1_task || PlayerPrefsX.GetBool("is_manager1_hire")) && PlayerPrefs.HasKey("launchingTime_manager1"))
		{
			DateTime launchingTime = DateTime.FromBinary(Convert.ToInt64(PlayerPrefs.GetString("launchingTime_manager1")));
			int hours = (int)(DateTime.Now - launchingTime).TotalHours;
			if(hours >= 1)
			{
				int level = PlayerPrefs.GetInt("manager1_upgradedLevel");
				int money = PlayerPrefs.GetInt("manager1_currentMoney") + hours * manager1_profit[level];
				PlayerPrefs.SetInt("manager1_currentMoney",Math.Min(money,manager1_capacity[level]));
				PlayerPrefs.SetString("launchingTime_manager1",launchingTime.AddHours(hours).ToBinary().ToString());
			}
		}
	}
}
