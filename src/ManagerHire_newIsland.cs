/*
 * Manages one hireable manager. It unlocks when index 44 of the saved star array is earned. It is
 * hired for 5000 cash or through a Google Play purchase, then upgraded from level 0 to 4, and it
 * holds coins the player collects into Total_Cash. Lasting state lives in PlayerPrefs keys, so
 * Start rebuilds the layout from them and each action saves them before repainting. Action methods
 * change those keys, then call shared painters for the coin bar, the popups and the labels picked
 * by the selectLanguage code. LateUpdate polls two static flags, one for a language change and one
 * for a finished purchase, and resets each as it handles it.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Every child is reached by a fixed path string in FindChild. Renaming or moving an object in the
/// scene makes FindChild return null, and the following .gameObject or GetComponent call then
/// throws NullReferenceException at first use.
/// </summary>
public class ManagerHire_newIsland : MonoBehaviour {
	
	/// <summary>
	/// Holds the result of the Java isLogin call. hireManagerCounting overwrites it right before
	/// each read, so its value between calls carries no meaning.
	/// </summary>
	private bool is_login;
	
	/// <summary>
	/// manager_coinValueBar puts this sprite on collectBtn when a hired manager holds more than
	/// zero coins. It uses coinBtnDeactivated, declared next, when the stored amount is zero or
	/// below.
	/// </summary>
	public Sprite coinBtnActivated;
	public Sprite coinBtnDeactivated;
	
	/// <summary>
	/// Panel shown when Total_Cash is below a price, by both hire_manager1_mode1 and
	/// manager1_upgradation_btn. Its texts are filled by sry_panel_language at startup and on each
	/// language change.
	/// </summary>
	public GameObject sry_panel;
	
	/// <summary>
	/// Object whose UILabel displays Total_Cash. Every path in this class that changes Total_Cash
	/// rewrites this label from the stored value right after saving it, so the display never shows
	/// an amount that was not saved.
	/// </summary>
	public GameObject coins;
	
	/// <summary>
	/// Root found by the name manager_Mode1. It holds hire_meBtn, upgradeBtn, collectBtn (with
	/// coinValueBar and coinAmount) and m1Info. Which of these are visible encodes the locked,
	/// unhired or hired state.
	/// </summary>
	GameObject manager1;
	
	/// <summary>
	/// Root found by the name Manager1_data. It parents the three popups: hireMePrompt,
	/// upgradePrompt and currentInfoPrompt. The button methods open them, and cross_btn7 closes all
	/// three together.
	/// </summary>
	GameObject manager1_data;
	
	/// <summary>
	/// Found by the name manager1 and hidden in Start. Start shows it again only while the manager
	/// is still locked. It carries the hireMe_lbl label that hire_meLanguage localizes.
	/// </summary>
	GameObject m1;
	
	/// <summary>
	/// Popup explaining the unlock requirement. manager1NotActive opens it and
	/// cross_btn_deactivated closes it. managerNotActiveLanguages activates it only briefly while
	/// writing its texts.
	/// </summary>
	GameObject manager1_notActivePrompt;
	
	/// <summary>
	/// Sent as the second argument of submitScoreOnGBoard, together with the lifetime collection
	/// total.
	/// </summary>
	private string hireManagerName = "Hire Manager";
	
	
	/// <summary>
	/// Public static, so any class can read it. Start resets it to false on every load, and both
	/// hiring paths (LateUpdate's purchase block and hire_manager1_mode1) set it to true. It
	/// therefore marks a hire made since this component started, not the saved hire state.
	/// </summary>
	public static bool startmanager1_task;
	
	// Use this for initialization
	void Start () {
		startmanager1_task = false;
		
		// GameObject.Find returns only active objects, so these lookups must run while the objects
		// are still active. Each reference is cached before the object is hidden, because a later
		// Find would no longer locate it. A missing object makes the next SetActive throw
		// NullReferenceException.
		m1 = GameObject.Find("manager1");
		m1.SetActive(false);
		
		manager1_notActivePrompt = GameObject.Find("hireMe1_notActive");
		manager1_notActivePrompt.SetActive(false);
		
		// manager1 and manager1_data are cached but not hidden here. manager1's visibility is
		// decided below from the saved flags, and manager1_data only parents popups that are
		// opened on demand.
		manager1 = GameObject.Find("manager_Mode1");
		manager1_data = GameObject.Find("Manager1_data");
		
		// Seeds defaults on first run so later reads see explicit values. An existing key is never
		// overwritten, so saved progress, hire state and level survive restarts.
		if(!PlayerPrefs.HasKey("manager1_currentMoney"))
		{
			PlayerPrefs.SetInt("manager1_currentMoney",0);
		}
		
		if(!PlayerPrefs.HasKey("is_manager1_active"))
		{
			// The guard tests the raw key name, while the write goes through PlayerPrefsX, the
			// same helper every later read of this flag uses.
			PlayerPrefsX.SetBool("is_manager1_active",false);
		}
		
		if(!PlayerPrefs.HasKey("is_manager1_hire"))
		{
			PlayerPrefsX.SetBool("is_manager1_hire",false);
		}
		
		// Level 0 is the first of five stored levels. All painters switch on 0 to 4 and show it to
		// the player as Level 1.
		if(!PlayerPrefs.HasKey("manager1_upgradedLevel"))
		{
			PlayerPrefs.SetInt("manager1_upgradedLevel",0);
		}
			
		
		// Loads the saved star array into the static field on levelController_beach, so this class
		// and that one work on the same array.
		levelController_beach.starM1_beach = PlayerPrefsX.GetIntArray("starM1_beach");
		
		// Unlock rule: a value of 1 or more at index 44 (the 45th slot) marks the manager active.
		// The flag is only ever set to true in this class, so once unlocked it stays unlocked even
		// if the array changes later. An array with fewer than 45 entries makes this index throw
		// IndexOutOfRangeException.
		if(levelController_beach.starM1_beach[44] >= 1 && !PlayerPrefsX.GetBool("is_manager1_active"))
		{
			PlayerPrefsX.SetBool("is_manager1_active",true);
			manager1.SetActive(true);
		}
		
		// Together, this check and the next one make manager1's visibility match the saved
		// is_manager1_active flag: hidden while locked, shown once unlocked.
		if(!PlayerPrefsX.GetBool("is_manager1_active"))
		{
			manager1.SetActive(false);
		}
		
		if(PlayerPrefsX.GetBool("is_manager1_active"))
		{
			manager1.SetActive(true);
		}
		
		
		// The two flags give three states. Active but not hired shows only the hire button and
		// turns off m1Info's collider so the info icon cannot be tapped. Active and hired shows
		// upgrade and collect and turns info back on. When not active, neither branch runs: the
		// children keep their scene state and manager1 itself was hidden above.
		if(PlayerPrefsX.GetBool("is_manager1_active") && !PlayerPrefsX.GetBool("is_manager1_hire"))
		{
			manager1.transform.FindChild("hire_meBtn").gameObject.SetActive(true);
			manager1.transform.FindChild("upgradeBtn").gameObject.SetActive(false);
			manager1.transform.FindChild("collectBtn").gameObject.SetActive(false);		
			
			// The collider and the info_sprite child are switched together, so the info icon is
			// either visible and tappable or neither.
			manager1.transform.FindChild("m1Info").gameObject.GetComponent<BoxCollider>().enabled=false;
			manager1.transform.FindChild("m1Info/info_sprite").gameObject.SetActive(false);		
		}
		
		else if(PlayerPrefsX.GetBool("is_manager1_active") && PlayerPrefsX.GetBool("is_manager1_hire"))
		{
			manager1.transform.FindChild("hire_meBtn").gameObject.SetActive(false);
			manager1.transform.FindChild("upgradeBtn").gameObject.SetActive(true);
			manager1.transform.FindChild("collectBtn").gameObject.SetActive(true);		
			
			manager1.transform.FindChild("m1Info").gameObject.GetComponent<BoxCollider>().enabled=true;
			manager1.transform.FindChild("m1Info/info_sprite").gameObject.SetActive(true);		
		}
			
		// While locked, the m1 placeholder is shown with its label localized. Nothing in this
		// class hides m1 again, so it stays visible until the next Start even if the manager
		// unlocks meanwhile.
		if(!PlayerPrefsX.GetBool("is_manager1_active"))
		{
			m1.SetActive(true);
			hire_meLanguage(m1.transform.FindChild("hireMe_lbl").gameObject);
		}
		
		// Paints the collect button and coin bar from the saved values. For an unhired manager the
		// helper changes nothing.
		manager_coinValueBar(PlayerPrefsX.GetBool("is_manager1_hire"),PlayerPrefs.GetInt("manager1_currentMoney"),PlayerPrefs.GetInt("manager1_upgradedLevel"),manager1);
		
		
		// Localizes each label group once at startup. managerNotActiveLanguages activates and then
		// deactivates its prompt, so the prompt ends hidden as set above.
		home_upgrade_collect_language();
		managerNotActiveLanguages();
		sry_panel_language();
	}
	
	
	/// <summary>
	/// Paints collectBtn for a hired manager. With a positive balance it uses the active sprite,
	/// shows coinValueBar, writes current and maximum labels, and fills the bar by balance over the
	/// level's capacity: 50, 100, 200, 350 or 500 for levels 0 to 4, the same capacities
	/// manager_currentStatus shows. Example: level 2 with 150 coins gives labels 150 and 200 and a
	/// fill of 0.75. A zero or negative balance hides the bar; an unhired manager is left
	/// untouched.
	/// </summary>
	void manager_coinValueBar(bool isHire,int managerMoney,int upgradedLevel,GameObject currentManagerBarPrompt)
	{
		if(isHire)
		{
			if(managerMoney>0)
			{
				currentManagerBarPrompt.transform.FindChild("collectBtn").gameObject.GetComponent<UI2DSprite>().sprite2D = coinBtnActivated;
				currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar").gameObject.SetActive(true);
				
				// A level outside 0 to 4 matches no case. The sprite is still switched and the bar
				// shown, but the labels and fill keep whatever an earlier call wrote.
				switch(upgradedLevel)
				{
					// The current_value label shows the raw stored balance, and max_value shows
					// the capacity written as text. The capacity appears twice in each case, once
					// as a string and once as a float divisor, so both copies must change
					// together.
					case 0: currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar/current_value").gameObject.GetComponent<UILabel>().text = managerMoney.ToString();
							currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar/max_value").gameObject.GetComponent<UILabel>().text = "50";
						
							// The float cast is needed, because integer division would give 0 for
							// every balance below the cap. Example: 30 coins at level 0 gives 30 /
							// 50.0 = 0.6.
							currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar").gameObject.GetComponent<UI2DSprite>().fillAmount = (float)managerMoney/50.0f;
					
						break;
					
					case 1: currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar/current_value").gameObject.GetComponent<UILabel>().text = managerMoney.ToString();
							currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar/max_value").gameObject.GetComponent<UILabel>().text = "100";
					
							currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar").gameObject.GetComponent<UI2DSprite>().fillAmount = (float)managerMoney/100.0f;
					
						
						break;

				    case 2: currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar/current_value").gameObject.GetComponent<UILabel>().text = managerMoney.ToString();
							currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar/max_value").gameObject.GetComponent<UILabel>().text = "200";
					
							currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar").gameObject.GetComponent<UI2DSprite>().fillAmount = (float)managerMoney/200.0f;
					
						break;
					
					case 3: currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar/current_value").gameObject.GetComponent<UILabel>().text = managerMoney.ToString();
							currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar/max_value").gameObject.GetComponent<UILabel>().text = "350";
					
							currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar").gameObject.GetComponent<UI2DSprite>().fillAmount = (float)managerMoney/350.0f;
					
						break;
					
					case 4: currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar/current_value").gameObject.GetComponent<UILabel>().text = managerMoney.ToString();
							currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar/max_value").gameObject.GetComponent<UILabel>().text = "500";
					
							currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar").gameObject.GetComponent<UI2DSprite>().fillAmount = (float)managerMoney/500.0f;
					
						break;
				}
			}
			else if(managerMoney <= 0)
			{
				// The empty state swaps to the inactive sprite and hides the whole bar, including
				// both labels, so no zero reading is shown.
				currentManagerBarPrompt.transform.FindChild("collectBtn").gameObject.GetComponent<UI2DSprite>().sprite2D = coinBtnDeactivated;
				currentManagerBarPrompt.transform.FindChild("collectBtn/coinValueBar").gameObject.SetActive(false);
			}
		}
	}
	
	// Update is called once per frame
	void LateUpdate () {
		//for language
		
		if(home.isChangeLanguage)
		{
			// home.isChangeLanguage is a static flag polled every frame. Resetting it before
			// relabelling means the relabel runs once per change. Any other component that checks
			// the flag after this point in the same frame sees false.
			home.isChangeLanguage = false;
			home_upgrade_collect_language();
			managerNotActiveLanguages();
			sry_panel_language();
			
			// m1's hire label is relocalized only while locked, matching Start, because that is
			// the only state in which Start shows m1.
			if(!PlayerPrefsX.GetBool("is_manager1_active"))
			{
				hire_meLanguage(m1.transform.FindChild("hireMe_lbl").gameObject);
			}
		}
		
		// A completed store purchase arrives through the static StoreManagerScript.isManager1Buy.
		// This block consumes the flag and applies the same hired layout as hire_manager1_mode1,
		// without charging Total_Cash.
		if(StoreManagerScript.isManager1Buy==true)
		{
			StoreManagerScript.isManager1Buy =false;
			// The hire flag is saved first, because manager_coinValueBar at the end of this block
			// reads it back from PlayerPrefs and draws nothing while it is false.
			PlayerPrefsX.SetBool("is_manager1_hire",true);
			startmanager1_task=true;

			// The hire popup is hidden directly here, without the exit animation cross_btn7 plays.
			manager1_data.transform.FindChild("hireMePrompt").gameObject.SetActive(false);
			// The hire moment is stored as the text form of DateTime.ToBinary.
			// DateTime.FromBinary(long.Parse(...)) turns it back into the same local DateTime.
			PlayerPrefs.SetString("launchingTime_manager1",System.DateTime.Now.ToBinary().ToString());
			manager1.transform.FindChild("hire_meBtn").gameObject.SetActive(false);
			manager1.transform.FindChild("upgradeBtn").gameObject.SetActive(true);
			manager1.transform.FindChild("collectBtn").gameObject.SetActive(true);

			
			// Enables the info icon in the same way Start does for the hired state, so a purchase
			// mid-session matches what a restart would show.
			manager1.transform.FindChild("m1Info").gameObject.GetComponent<BoxCollider>().enabled=true;
			manager1.transform.FindChild("m1Info/info_sprite").gameObject.SetActive(true);	

		manager_coinValueBar(PlayerPrefsX.GetBool("is_manager1_hire"),PlayerPrefs.GetInt("manager1_currentMoney"),PlayerPrefs.GetInt("manager1_upgradedLevel"),manager1);
			
		}
		
	}
	
	/// <summary>
	/// Reads the lifetime collection total, then asks the Android activity, through its static ctx
	/// field, whether the player is logged in. Only when isLogin returns true does it submit the
	/// total with hireManagerName through submitScoreOnGBoard. Each AndroidJavaClass and
	/// AndroidJavaObject sits in a using block, so its Java reference is released right after the
	/// call. These calls depend on the Android runtime and the named activity class.
	/// </summary>
	void hireManagerCounting()
	{
		// Read before the login check. manager1_collectCoins adds the new amount to this key
		// before calling in, so the value submitted already includes the latest collection.
		int managersTotalCollection = PlayerPrefs.GetInt("managersTotalCollection");
		using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
		{
			using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
			{
				is_login = unityActivity.Call<bool>("isLogin");
			}
		}
		if(is_login)
		{
			using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
			{
				using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
				{
					// The two values are boxed into an object array, which AndroidJavaObject.Call
					// passes to the Java method as its argument list in this order.
					unityActivity.Call("submitScoreOnGBoard", new object[]{ managersTotalCollection, hireManagerName});
				}
			}
		}
	}
	
	/// <summary>
	/// Buys the next upgrade with Total_Cash. Prices are 1000, 3000, 5000 and 10000 at levels 0 to
	/// 3. The check is inclusive, so holding exactly the price succeeds and leaves 0. Example: 3500
	/// cash at level 1 leaves 500 and stores level 2. With too little cash only sry_panel opens and
	/// nothing is saved. Level 4 has no case, so nothing is bought. In every case the upgrade popup
	/// is repainted afterwards.
	/// </summary>
	void manager1_upgradation_btn()
	{
			switch(PlayerPrefs.GetInt("manager1_upgradedLevel"))
			{
				case 0: 
						// The balance is read again for the subtraction instead of reusing the
						// value from the check; both reads see the same stored value.
						if(PlayerPrefs.GetInt("Total_Cash") >= 1000)
						{
							int temp = PlayerPrefs.GetInt("Total_Cash");
							temp-= 1000;
							
							PlayerPrefs.SetInt("Total_Cash",temp);
							
							// The label is refreshed from the value just saved rather than from
							// temp, so what the player sees is what PlayerPrefs holds.
							coins.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Total_Cash").ToString();
							
							// The new level is saved before the notification calls and before the
							// popup repaint below, so both see the upgraded level.
							PlayerPrefs.SetInt("manager1_upgradedLevel",1);
							
							// Calling the cancel method and then the setup method on the Java
							// activity replaces any pending notification with one whose delay
							// argument depends on the new level. The remaining arguments are
							// passed unchanged and are not interpreted in this class.
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("cancleNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full",(long) 10*1 , 131, false, true, false, false, true, ""});
								}
							}
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									// The cast binds to the first factor, so 60*60*15 is computed
									// as a long: 54000. The factors used after upgrading to levels
									// 1 to 4 (15, 20, 27, 28) equal those manager1_collectCoins
									// uses at the same levels, so both paths schedule the same
									// delay for a given level.
									unityActivity.Call("setupNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full", (long) 60*60*15, 131, false, true, false, false, true, ""});
								}
							}
						}
						else
						{
							// Nothing is deducted or saved on this path. The repaint at the end of
							// the method still runs, with the unchanged level.
							sry_panel.SetActive(true);
						}
						break;
				
				case 1: 
						if(PlayerPrefs.GetInt("Total_Cash") >= 3000)
						{
							int temp = PlayerPrefs.GetInt("Total_Cash");
							temp-= 3000;
							
							PlayerPrefs.SetInt("Total_Cash",temp);
							
							coins.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Total_Cash").ToString();
							
							// The 1 to 2 step costs 3000, matching the amount the popup shows for
							// level 1.
							PlayerPrefs.SetInt("manager1_upgradedLevel",2);
							
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("cancleNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full",(long) 10*1 , 131, false, true, false, false, true, ""});
								}
							}
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									// Product 60*60*20 is 72000, the delay paired with level 2.
									unityActivity.Call("setupNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full", (long) 60*60*20, 131, false, true, false, false, true, ""});
								}
							}
						}
						else
						{
							sry_panel.SetActive(true);
						}
						break;
				
				case 2: 
						if(PlayerPrefs.GetInt("Total_Cash") >= 5000)
						{
							int temp = PlayerPrefs.GetInt("Total_Cash");
							temp-= 5000;
							
							PlayerPrefs.SetInt("Total_Cash",temp);
							
							coins.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Total_Cash").ToString();
							
							// The 2 to 3 step costs 5000, matching the amount the popup shows for
							// level 2.
							PlayerPrefs.SetInt("manager1_upgradedLevel",3);
							
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("cancleNotification", new object[] { "Beach Restaurant Master Chef", "Keller counter is full",(long) 10*1 , 131, false, true, false, false, true, ""});
								}
							}
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									// Product 60*60*27 is 97200, the delay paired with level 3.
									unityActivity.Call("setupNotification", new object[] { "Beach Restaurant Master Chef", "Keller counter is full", (long) 60*60*27, 131, false, true, false, false, true, ""});
								}
							}
						}
						else
						{
							sry_panel.SetActive(true);
						}
						break;
				
				case 3: 
						if(PlayerPrefs.GetInt("Total_Cash") >= 10000)
						{
							int temp = PlayerPrefs.GetInt("Total_Cash");
							temp-= 10000;
							
							PlayerPrefs.SetInt("Total_Cash",temp);
							
							coins.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Total_Cash").ToString();
							
							// Level 4 is the highest value any painter handles; the switch above
							// has no case for it, so no purchase goes beyond this level.
							PlayerPrefs.SetInt("manager1_upgradedLevel",4);
							
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("cancleNotification", new object[] { "Beach Restaurant Master Chef", "Keller counter is full",(long) 10*1 , 131, false, true, false, false, true, ""});
								}
							}
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									// Product 60*60*28 is 100800, the delay paired with level 4.
									unityActivity.Call("setupNotification", new object[] { "Beach Restaurant Master Chef", "Keller counter is full", (long) 60*60*28, 131, false, true, false, false, true, ""});
								}
							}
						}
						else
						{
							sry_panel.SetActive(true);
						}
						break;
			}
	
			// The order of the two calls matters. manager_UpdatedPromptStatus sets the fills, the
			// price and the English texts; manager_upgrade_languages then overwrites the texts for
			// the chosen language. With a language code that has no branch, the English texts
			// remain.
			manager_UpdatedPromptStatus(manager1_data.transform.FindChild("upgradePrompt").gameObject,PlayerPrefs.GetInt("manager1_upgradedLevel"));
			manager_upgrade_languages(manager1_data.transform.FindChild("upgradePrompt").gameObject,PlayerPrefs.GetInt("manager1_upgradedLevel"));
	}
	
	/// <summary>
	/// Fills the upgrade popup for the current level. Texts read as current plus increment:
	/// capacity 50+50 means 50 now and 100 after upgrading, and profit 4+3 means 4 now and 7 next.
	/// Green bars show the current level and yellow bars the next, at 0.2 per level. Example: level
	/// 1 gives green 0.4 and yellow 0.6. Level names are 1-based, so stored level 0 offers level 2.
	/// </summary>
	void manager_UpdatedPromptStatus(GameObject upgraderPrompt,int upgraded_level)
	{
		switch(upgraded_level)
			{
				case 0:
					upgraderPrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "upgrade to level 2";
				
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "capacity: 50+50";
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit: 4+3";
			
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/yellow_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.4f;
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.2f;
			
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/yellow_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.4f;
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.2f;
			
						// The price shown must match what manager1_upgradation_btn deducts at the
						// same level (1000, 3000, 5000, 10000), or the popup and the charge
						// disagree.
						upgraderPrompt.transform.FindChild("managerCapacity/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text = "1000";
						// Only level 0 hides upgraded_label, and only level 4 shows it and hides
						// upgrade_btn. Levels 1 to 3 leave both as an earlier call set them.
						upgraderPrompt.transform.FindChild("managerCapacity/upgraded_label").gameObject.SetActive(false);
			
					break;
				
				case 1:
					upgraderPrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "upgrade to level 3";
				
						// The capacity increments (50, 100, 150, 150) sum to the next cap: 100+100
						// gives 200, the level 2 maximum in manager_coinValueBar.
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "capacity: 100+100";
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit: 7+3";
			
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/yellow_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.6f;
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.4f;
			
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/yellow_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.6f;
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.4f;
			
					
						upgraderPrompt.transform.FindChild("managerCapacity/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text = "3000";
					break;
				
				case 2:
					upgraderPrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "upgrade to level 4";
				
						// 200+150 gives 350, the level 3 maximum of the coin bar; profit 10+3
						// gives 13, the level 3 value in manager_currentStatus.
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "capacity: 200+150";
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit: 10+3";
			
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/yellow_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.8f;
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.6f;
			
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/yellow_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.8f;
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.6f;

						upgraderPrompt.transform.FindChild("managerCapacity/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text = "5000";
					break;
				
				case 3:
					upgraderPrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "upgrade to level 5";
				
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "capacity: 350+150";
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit: 13+5";
			
						// At level 3 the yellow bars reach 1.0 because the next level is the last
						// one. 350+150 gives 500, the cap manager_coinValueBar uses at level 4.
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/yellow_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 1.0f;
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.8f;
			
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/yellow_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 1.0f;
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.8f;
			
						upgraderPrompt.transform.FindChild("managerCapacity/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text = "10000";
						break;
				
				case 4:
					upgraderPrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "fully upgraded";
				
						// The top level shows only the final values, with no increment, since
						// there is nothing left to buy.
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "capacity: 500";
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit: 18";
			
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/yellow_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 1.0f;
						upgraderPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 1.0f;
			
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/yellow_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 1.0f;
						upgraderPrompt.transform.FindChild("managerCapacity/perHour_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 1.0f;
			
						// At the top level the price button is hidden and the upgraded label shown
						// in its place, with both bar pairs full.
						upgraderPrompt.transform.FindChild("managerCapacity/upgrade_btn").gameObject.SetActive(false);
						upgraderPrompt.transform.FindChild("managerCapacity/upgraded_label").gameObject.SetActive(true);
						
						break;
			}
	}
	
	
	
	
	
	
	
	
	/// <summary>
	/// Writes the hire popup's localized texts for the saved selectLanguage code. The popup is
	/// activated for the writes and always deactivated at the end, so a caller that wants it
	/// visible must activate it afterwards, as manager1_hireMeBtn does. Codes 7 and 9, and any code
	/// without a case, write nothing. That includes 0, which PlayerPrefs.GetInt returns when the
	/// key is missing, and in each of these cases the earlier texts stay.
	/// </summary>
	void manager_hireMe_languages(GameObject hireMePrompt)
	{
		hireMePrompt.SetActive(true);
		
		switch(PlayerPrefs.GetInt("selectLanguage"))
		{
			case 1:
				hireMePrompt.transform.FindChild("managerName").gameObject.GetComponent<UILabel>().text = "Keller will help you to make profit for 24x7 either you are available or not";
                // Each language branch writes the same six label paths, so adding a label means
                // adding it to every branch.
                hireMePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "hire me";
                hireMePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "Counter Capacity";
                hireMePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "per hour profit";
                hireMePrompt.transform.FindChild("hireNow_prompt/hireNowLabel").gameObject.GetComponent<UILabel>().text = "HIRE NOW";
                hireMePrompt.transform.FindChild("hireNow_prompt/orlabel").gameObject.GetComponent<UILabel>().text = "or";
				break;

			case 2:
				hireMePrompt.transform.FindChild("managerName").gameObject.GetComponent<UILabel>().text = "Keller le ayudará a obtener beneficios de 24x7, ya sea que estén disponibles o no";
                hireMePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "contratarme";
                hireMePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "contador Capacidad";
                hireMePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "por el beneficio hora";
                hireMePrompt.transform.FindChild("hireNow_prompt/hireNowLabel").gameObject.GetComponent<UILabel>().text = "contratar ahora";
                hireMePrompt.transform.FindChild("hireNow_prompt/orlabel").gameObject.GetComponent<UILabel>().text = "o";
				break;
				
			case 3: 
				hireMePrompt.transform.FindChild("managerName").gameObject.GetComponent<UILabel>().text = "Keller vous aidera à faire des profits pour 24x7 soit vous sont disponibles ou non";
                hireMePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "engagez moi";
                hireMePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "Compteur Capacité";
                hireMePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "par profit heure";
                hireMePrompt.transform.FindChild("hireNow_prompt/hireNowLabel").gameObject.GetComponent<UILabel>().text = "embaucher maintenant";
                hireMePrompt.transform.FindChild("hireNow_prompt/orlabel").gameObject.GetComponent<UILabel>().text = "ou";
				break;
			case 4:
				hireMePrompt.transform.FindChild("managerName").gameObject.GetComponent<UILabel>().text = "Keller поможет вам сделать прибыль 24x7 либо вы доступны или нет";
				hireMePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "найми меня";
				hireMePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "Counter Capacity";
				hireMePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "per hour profit";
				hireMePrompt.transform.FindChild("hireNow_prompt/hireNowLabel").gameObject.GetComponent<UILabel>().text = "HIRE NOW";
				hireMePrompt.transform.FindChild("hireNow_prompt/orlabel").gameObject.GetComponent<UILabel>().text = "or";
				break;
			case 5:
				hireMePrompt.transform.FindChild("managerName").gameObject.GetComponent<UILabel>().text = "Keller akan membantu Anda untuk membuat keuntungan bagi 24x7 baik Anda tersedia atau tidak";
				hireMePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "mempekerjakan saya";
				hireMePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "??????? ???????";
				hireMePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "? ??? ???????";
				hireMePrompt.transform.FindChild("hireNow_prompt/hireNowLabel").gameObject.GetComponent<UILabel>().text = "?????? ????? ??????";
				hireMePrompt.transform.FindChild("hireNow_prompt/orlabel").gameObject.GetComponent<UILabel>().text = "???";
				break;
			case 6:
				hireMePrompt.transform.FindChild("managerName").gameObject.GetComponent<UILabel>().text = "Keller vai ajudar você a fazer o lucro de 24x7 quer que você está disponível ou não";
				hireMePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "contrate-me";
				hireMePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "contador Capacidade";
				hireMePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "lucro por hora";
				hireMePrompt.transform.FindChild("hireNow_prompt/hireNowLabel").gameObject.GetComponent<UILabel>().text = "contratar agora";
				hireMePrompt.transform.FindChild("hireNow_prompt/orlabel").gameObject.GetComponent<UILabel>().text = "ou";
				break;
			// Code 7 writes nothing here or in any other language method of this class, so under
			// that code every localized label keeps its scene or earlier text.
			case 7:
				
				break;
			case 8:
				hireMePrompt.transform.FindChild("managerName").gameObject.GetComponent<UILabel>().text = "Keller 24x7 mos succurro vos lucrum aut non sint";
				hireMePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "conducere me";
				hireMePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "Video Quantitate";
				hireMePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "per hora ad utilitatem";
				hireMePrompt.transform.FindChild("hireNow_prompt/hireNowLabel").gameObject.GetComponent<UILabel>().text = "nunc pretium";
				hireMePrompt.transform.FindChild("hireNow_prompt/orlabel").gameObject.GetComponent<UILabel>().text = "uel";
				
				break;
			// Code 9 is empty in every language method of this class as well.
			case 9:
				
				break;
		}
		// Deactivating here undoes the activation above, so after this call the popup is hidden
		// whatever state it was in before.
		hireMePrompt.SetActive(false);
	}
	
	/// <summary>
	/// Localizes the upgrade popup in two layers. The outer switch on selectLanguage sets the
	/// labels that are the same at every level; the inner switch on upgradedLevel sets capacity,
	/// profit, heading and the 1-based level name. The level texts repeat the numbers
	/// manager_UpdatedPromptStatus writes, so a change to any capacity, profit or level count must
	/// be made there and in every language branch here.
	/// </summary>
	void manager_upgrade_languages(GameObject upgradePrompt,int upgradedLevel)
	{
		switch(PlayerPrefs.GetInt("selectLanguage"))
		{
			case 1:
					//english
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "Counter Capacity";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "per hour profit";
				
					upgradePrompt.transform.FindChild("managerCapacity/upgrade_btn/Label").gameObject.GetComponent<UILabel>().text = "upgrade";
					upgradePrompt.transform.FindChild("managerCapacity/upgraded_label").gameObject.GetComponent<UILabel>().text = "upgraded";
	
			    // A level outside 0 to 4 falls through the inner switch, leaving only the shared
			    // labels written.
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacity: 50+50";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit : 4+3"; 
						
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "upgrade to level 2";
									// The managerLevel label is written only by this method and by
									// manager_info_languages. manager_UpdatedPromptStatus never
									// sets it, so under code 7 or 9 it keeps its scene text.
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 1";
					
					break;
				
				 case 1:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacity: 100+100";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit : 7+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "upgrade to level 3";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 2";
					
					break;
				
				 case 2:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacity: 200+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit : 10+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "upgrade to level 4";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 3";
					
					break;
				
				case 3:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacity: 350+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit : 13+5"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "upgrade to level 5";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 4";
					
					break;
				
				// Level 4 writes only the final totals, 500 and 18, matching the full bars set by
				// manager_UpdatedPromptStatus.
				case 4:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacity: 500";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit : 18"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "fully upgraded";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 5";
					
					break;
					
				}
				break;
				
			// Same layout as the branch above: shared labels first, then the level-dependent ones.
			case 2:
					//spanish
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "contador Capacidad";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "por el beneficio hora";
				
					upgradePrompt.transform.FindChild("managerCapacity/upgrade_btn/Label").gameObject.GetComponent<UILabel>().text = "mejorar";
					upgradePrompt.transform.FindChild("managerCapacity/upgraded_label").gameObject.GetComponent<UILabel>().text = "actualizado";
	
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidad: 50+50";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 4+3"; 
						
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "actualizar a nivel 2";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nivel 1";
					
					break;
				
				 case 1:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidad: 100+100";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 7+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "actualizar a nivel 3";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nivel 2";
					
					break;
				
				 case 2:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidad: 200+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 10+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "actualizar a nivel 4";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nivel 3";
					
					break;
				
				case 3:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidad: 350+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 13+5"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "actualizar a nivel 5";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nivel 4";
					
					break;
				
				case 4:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidad: 500";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 18"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "totalmente actualizado 5";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nivel 5";
					
					break;
					
				}
				break;
				
			case 3:
					//french
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "Compteur Capacité";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "par profit heure";
				
					upgradePrompt.transform.FindChild("managerCapacity/upgrade_btn/Label").gameObject.GetComponent<UILabel>().text = "surclassement";
					upgradePrompt.transform.FindChild("managerCapacity/upgraded_label").gameObject.GetComponent<UILabel>().text = "mis à jour";
	
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacité: 50+50";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "le profit : 4+3"; 
						
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "mise à niveau vers le niveau 2";
								upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "niveau 1";
					
					break;
				
				 case 1:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacité: 100+100";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "le profit : 7+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "mise à niveau vers le niveau 3";
								upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "niveau 2";
					break;
				
				 case 2:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacité: 200+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "le profit : 10+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "mise à niveau vers le niveau 4";
								upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "niveau 3";
					
					
					break;
				
				case 3:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacité: 350+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "le profit : 13+5"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "mise à niveau vers le niveau 5";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "niveau 4";
					
					break;
				
				case 4:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacité: 500";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "le profit : 18"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "entièrement mis à jour";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "niveau 5";
					
					break;
					
				}
				break;
				
				case 4:
					//russian
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "??????? ???????";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "? ??? ???????";
				
					upgradePrompt.transform.FindChild("managerCapacity/upgrade_btn/Label").gameObject.GetComponent<UILabel>().text = "????????";
					upgradePrompt.transform.FindChild("managerCapacity/upgraded_label").gameObject.GetComponent<UILabel>().text = "???????????????";
	
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "???????????: 50+50";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit : 4+3"; 
						
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "?????????? ?? ?????? 2";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "??????? 1";
					
					break;
				
				 case 1:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "???????????: 100+100";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "??????? : 7+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "?????????? ?? ?????? 3";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "??????? 2";
					
					break;
				
				 case 2:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "???????????: 200+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "??????? : 10+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "?????????? ?? ?????? 4";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "??????? 3";
					
					
					break;
				
				case 3:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "???????????: 350+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "??????? : 13+5"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "?????????? ?? ?????? 5";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "??????? 4";
					
					break;
				
				case 4:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "???????????: 500";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "??????? : 18"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "????????? ????????";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "??????? 5";
					
					break;
					
				}
				break;
				
			case 5:
					//Indonesia
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "kontra Kapasitas";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "per laba jam";
				
					upgradePrompt.transform.FindChild("managerCapacity/upgrade_btn/Label").gameObject.GetComponent<UILabel>().text = "meningkatkan";
					upgradePrompt.transform.FindChild("managerCapacity/upgraded_label").gameObject.GetComponent<UILabel>().text = "upgrade";
	
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Kapasitas: 50+50";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "keuntungan : 4+3"; 
						
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "upgrade ke tingkat 2";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "tingkat 1";
					
					break;
				
				 case 1:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Kapasitas: 100+100";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "keuntungan : 7+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "upgrade ke tingkat 3";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "tingkat 2";
					
					break;
				
				 case 2:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Kapasitas: 200+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "keuntungan : 10+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "upgrade ke tingkat 4";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "tingkat 3";
					
					break;
				
				case 3:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Kapasitas: 350+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "keuntungan : 13+5"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "upgrade ke tingkat 5";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "tingkat 4";
					
					break;
				
				case 4:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Kapasitas: 500";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "keuntungan : 18"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "sepenuhnya upgrade";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "tingkat 5";
					
					break;
					
				}
				break;
				
			    case 6:
					//Brazilian
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "contador Capacidade";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "lucro por hora";
				
					upgradePrompt.transform.FindChild("managerCapacity/upgrade_btn/Label").gameObject.GetComponent<UILabel>().text = "atualização";
					upgradePrompt.transform.FindChild("managerCapacity/upgraded_label").gameObject.GetComponent<UILabel>().text = "atualizado";
	
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidade: 50+50";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 4+3"; 
						
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "atualizar para o nível 2";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nível 1";
					
					break;
				
				 case 1:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidade: 100+100";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 7+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "atualizar para o nível 3";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nível 2";
					
					break;
				
				 case 2:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidade: 200+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 10+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "atualizar para o nível 4";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nível 3";
						
					break;
				
				case 3:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidade: 350+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 13+5"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "atualizar para o nível 5";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nível 4";
					
					break;
				
				case 4:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidade: 500";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 18"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "totalmente atualizado";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nível 5";
					
					break;
					
				}
				break;
				
			case 7:
					//Portugal
		
				break;
				
			// The level names in this branch follow the same 1-based numbering as the other
			// branches.
			case 8://latin
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "Video Quantitate";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "per hora ad utilitatem";
				
					upgradePrompt.transform.FindChild("managerCapacity/upgrade_btn/Label").gameObject.GetComponent<UILabel>().text = "upgrade";
					upgradePrompt.transform.FindChild("managerCapacity/upgraded_label").gameObject.GetComponent<UILabel>().text = "upgraded";
	
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Quantitate: 50+50";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "quaestus : 4+3"; 
						
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "level upgrade 2";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "aequum 1";
					
					break;
				
				 case 1:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Quantitate: 100+100";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "quaestus : 7+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "level upgrade 3";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "aequum 2";
					
					break;
				
				 case 2:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Quantitate: 200+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "quaestus : 10+3"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "level upgrade 4";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "aequum 3";
					
					
					break;
				
				case 3:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Quantitate: 350+150";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "quaestus : 13+5"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "level upgrade 5";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "aequum 4";
					
					break;
				
				case 4:
					upgradePrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Quantitate: 500";
					upgradePrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "quaestus : 18"; 
					
					upgradePrompt.transform.FindChild("UpgradeLabel").gameObject.GetComponent<UILabel>().text = "plene upgraded";
									upgradePrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "aequum 5";
					
					break;
					
				}
				break;
				
			case 9:
				break;
		
		}
	}
		
		/// <summary>
		/// Same two-layer structure as manager_upgrade_languages, but for the info popup. It shows
		/// only the current level's values, with no increment: level 2 shows capacity 200 and
		/// profit 10. It runs after manager_currentStatus and overwrites that method's English
		/// texts.
		/// </summary>
		void manager_info_languages(GameObject infoPrompt,int upgradedLevel)
		{
		switch(PlayerPrefs.GetInt("selectLanguage"))
		{
			case 1:
					//english
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "Counter Capacity";
					infoPrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "per hour profit";
					infoPrompt.transform.FindChild("infoLabel").gameObject.GetComponent<UILabel>().text = "info";
	
			    // The inner values equal the left-hand terms of the upgrade popup's texts and the
			    // caps in manager_coinValueBar: 50, 100, 200, 350 and 500.
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacity: 50";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit : 4"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 1";
					
					break;
				
				 case 1:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacity: 100";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit : 7"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 2";
					
					break;
				
				 case 2:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacity: 200";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit : 10"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 3";
					
					break;
				
				case 3:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacity: 350";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit : 13"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 4";
					
					break;
				
				case 4:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacity: 500";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit : 18"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 5";
					
					break;
					
				}
				break;
				
			case 2:
					//Spanish
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "contador Capacidad";
					infoPrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "por el beneficio hora";
					infoPrompt.transform.FindChild("infoLabel").gameObject.GetComponent<UILabel>().text = "info";
	
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidad: 50";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 4"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 1";
					
					break;
				
				 case 1:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidad: 100";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 7"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 2";
					
					break;
				
				 case 2:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidad: 200";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 10"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 3";
					
					break;
				
				case 3:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidad: 350";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 13"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 4";
					
					break;
				
				case 4:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidad: 500";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 18"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "Level 5";
					
					break;
					
				}
				break;
				
			case 3:
					//French
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "Compteur Capacité";
					infoPrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "par profit heure";
					infoPrompt.transform.FindChild("infoLabel").gameObject.GetComponent<UILabel>().text = "info";
	
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacité: 50";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "le profit : 4"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "niveau 1";
					
					break;
				
				 case 1:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacité: 100";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "le profit : 7"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "niveau 2";
					
					break;
				
				 case 2:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacité: 200";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "le profit : 10"; 
								
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "niveau 3";
					
					break;
				
				case 3:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacité: 350";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "le profit : 13"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "niveau 4";
					
					break;
				
				case 4:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacité: 500";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "le profit : 18"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "niveau 5";
					
					break;
					
				}
				break;
				
				case 4:
					//russian
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "??????? ???????";
					infoPrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "? ??? ???????";
					infoPrompt.transform.FindChild("infoLabel").gameObject.GetComponent<UILabel>().text = "info";
	
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "???????????: 50";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "??????? : 4"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "??????? 1";
					
					break;
				
				 case 1:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "???????????: 100";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "??????? : 7"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "??????? 2";
					
					break;
				
				 case 2:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "???????????: 200";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "??????? : 10"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "??????? 3";
					
					break;
				
				case 3:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "???????????: 350";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "??????? : 13"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "??????? 4";
					
					break;
				
				case 4:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "???????????: 500";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "??????? : 18"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "??????? 5";
					
					break;
					
				}
				break;
				
			case 5:
					//Indonesia
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "kontra Kapasitas";
					infoPrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "per laba jam";
					infoPrompt.transform.FindChild("infoLabel").gameObject.GetComponent<UILabel>().text = "Info";
	
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Kapasitas: 50";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "keuntungan : 4"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "tingkat 1";
					
					break;
				
				 case 1:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Kapasitas: 100";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "keuntungan : 7"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "tingkat 2";
					
					break;
				
				 case 2:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Kapasitas: 200";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "keuntungan : 10"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "tingkat 3";
					
					break;
				
				case 3:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Kapasitas: 350";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "keuntungan : 13"; 
								
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "tingkat 4";
					
					break;
				
				case 4:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Kapasitas: 500";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "keuntungan : 18"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "tingkat 5";
					
					break;
					
				}
				break;
				
			    case 6:
					//Brazilian
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "contador Capacidade";
					infoPrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "lucro por hora";
					// infoLabel is the only text in this method whose wording differs between
					// branches with the same level; in most other branches it stays "info".
					infoPrompt.transform.FindChild("infoLabel").gameObject.GetComponent<UILabel>().text = "Informação";
	
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidade: 50";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 4"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nível 1";
					
					break;
				
				 case 1:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidade: 100";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 7"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nível 2";
					
					break;
				
				 case 2:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidade: 200";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 10"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nível 3";
					
					break;
				
				case 3:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidade: 350";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 13"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nível 4";
					
					break;
				
				case 4:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Capacidade: 500";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "lucro : 18"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "nível 5";
					
					break;
					
				}
				break;
				
			case 7:
					//Portugal
		
				break;
				
			case 8://latin
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_label").gameObject.GetComponent<UILabel>().text = "Video Quantitate";
					infoPrompt.transform.FindChild("managerCapacity/perHour_label").gameObject.GetComponent<UILabel>().text = "per hora ad utilitatem";
					infoPrompt.transform.FindChild("infoLabel").gameObject.GetComponent<UILabel>().text = "info";
	
			    switch(upgradedLevel)
			     {
				 
				 case 0:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Quantitate: 50";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "quaestus : 4"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "aequum 1";
					
					break;
				
				 case 1:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Quantitate: 100";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "quaestus : 7"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "aequum 2";
					
					break;
				
				 case 2:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Quantitate: 200";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "quaestus : 10"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "aequum 3";
					
					
					break;
				
				case 3:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Quantitate: 350";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "quaestus : 13"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "aequum 4";
					
					break;
				
				case 4:
					infoPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "Quantitate: 500";
					infoPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "quaestus : 18"; 
					
					infoPrompt.transform.FindChild("managerLevel").gameObject.GetComponent<UILabel>().text = "aequum 5";
					
					break;
					
				}
				break;
				
			case 9:
		
				break;
		}
	}
	
	/// <summary>
	/// Opens the info popup for the stored level in three steps: activate it, set bar fills and
	/// English texts, then overwrite the texts for the selected language.
	/// </summary>
	void manager1_info()
	{
		manager1_data.transform.FindChild("currentInfoPrompt").gameObject.SetActive(true);
		manager_currentStatus(manager1_data.transform.FindChild("currentInfoPrompt").gameObject,PlayerPrefs.GetInt("manager1_upgradedLevel"));
		manager_info_languages(manager1_data.transform.FindChild("currentInfoPrompt").gameObject,PlayerPrefs.GetInt("manager1_upgradedLevel"));
	}
	
	/// <summary>
	/// Opens the hire popup. The localizing call must come first because it deactivates the popup
	/// when it finishes, and the activation that follows leaves it visible.
	/// </summary>
	void manager1_hireMeBtn()
	{
		manager_hireMe_languages(manager1_data.transform.FindChild("hireMePrompt").gameObject);
		manager1_data.transform.FindChild("hireMePrompt").gameObject.SetActive(true);
		
		// The price label comes from entry 17 of StoreManagerScript.GooglePrice. If that array is
		// null or shorter than 18 entries, this line throws and the label is not set.
		manager1_data.transform.FindChild("hireMePrompt/hireNow_prompt/buy_btn/Label").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[17];
		
	}	
	
	/// <summary>
	/// Opens the upgrade popup and paints it for the stored level. The status method runs before
	/// the language method so the localized texts win. The popup is activated both before and after
	/// the painting.
	/// </summary>
	void manager1_upgradeBtn()
	{
		manager1_data.transform.FindChild("upgradePrompt").gameObject.SetActive(true);
		manager_UpdatedPromptStatus(manager1_data.transform.FindChild("upgradePrompt").gameObject,PlayerPrefs.GetInt("manager1_upgradedLevel"));
		manager_upgrade_languages(manager1_data.transform.FindChild("upgradePrompt").gameObject,PlayerPrefs.GetInt("manager1_upgradedLevel"));
		
		manager1_data.transform.FindChild("upgradePrompt").gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Paints current capacity and profit into the info popup. The green bars rise 0.2 per level,
	/// from 0.2 at level 0 to 1.0 at level 4. Yellow bars are not touched here, unlike in
	/// manager_UpdatedPromptStatus. A level outside 0 to 4 leaves the popup as it was.
	/// </summary>
	void manager_currentStatus(GameObject currentPrompt,int upgraded_level)
	{
		switch(upgraded_level)
			{
				case 0:
					currentPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "capacity: 50";
					currentPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit: 4";
					currentPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.2f;
					currentPrompt.transform.FindChild("managerCapacity/perHour_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.2f;
					break;
					
				case 1:
					currentPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "capacity: 100";
					currentPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit: 7";
					currentPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.4f;
					currentPrompt.transform.FindChild("managerCapacity/perHour_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.4f;
					break;
					
				case 2:
					currentPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "capacity: 200";
					currentPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit: 10";
					currentPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.6f;
					currentPrompt.transform.FindChild("managerCapacity/perHour_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.6f;
					break;
					
				case 3:
					currentPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "capacity: 350";
					currentPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit: 13";
					currentPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.8f;
					currentPrompt.transform.FindChild("managerCapacity/perHour_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 0.8f;
					break;
					
				case 4:
					currentPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/capacitystatus").gameObject.GetComponent<UILabel>().text = "capacity: 500";
					currentPrompt.transform.FindChild("managerCapacity/perHour_bg/profit_status").gameObject.GetComponent<UILabel>().text = "profit: 18";
					currentPrompt.transform.FindChild("managerCapacity/counterCapacity_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 1.0f;
					currentPrompt.transform.FindChild("managerCapacity/perHour_bg/green_bg").gameObject.GetComponent<UI2DSprite>().fillAmount = 1.0f;
					break;
			}
	}
	
	
	/// <summary>
	/// Follow-up after a collection. After 0.3 seconds the coin bar is repainted; the balance is
	/// now 0, so the sprite switches to inactive and the bar hides. After another 0.3 seconds the
	/// floating +N label is hidden. The coroutine is started by name so the string form of
	/// StopCoroutine in manager1_collectCoins can cancel a run in progress.
	/// </summary>
	IEnumerator collectCoin1_anim()
	{
		yield return new WaitForSeconds(0.3f);
		// Repainting after the delay lets the +N label show over the full bar for 0.3 seconds
		// before the bar empties.
		manager_coinValueBar(PlayerPrefsX.GetBool("is_manager1_hire"),PlayerPrefs.GetInt("manager1_currentMoney"),PlayerPrefs.GetInt("manager1_upgradedLevel"),manager1);
		yield return new WaitForSeconds(0.3f);
		manager1.transform.FindChild("collectBtn/coinAmount").gameObject.SetActive(false);
		StopCoroutine("collectCoin1_anim");
	}
	
	/// <summary>
	/// Moves the manager's stored coins into Total_Cash. With a positive balance it cancels any
	/// running popup animation, zeroes manager1_currentMoney, and adds the amount to Total_Cash and
	/// to the lifetime managersTotalCollection. It then shows +N, restarts the animation, submits
	/// the total and reschedules the notification by level. Example: 37 coins with 1200 cash gives
	/// 1237 cash, a label of + 37 and a balance of 0. A balance of zero or less does nothing.
	/// </summary>
	void manager1_collectCoins()
	{
		if(PlayerPrefs.GetInt("manager1_currentMoney") > 0)
		{
			// Hiding the label and stopping the coroutine first means a second tap within 0.6
			// seconds restarts the sequence. Otherwise the earlier run could hide the new +N label
			// too soon.
			manager1.transform.FindChild("collectBtn/coinAmount").gameObject.SetActive(false);
			StopCoroutine("collectCoin1_anim");
		
			int temp = PlayerPrefs.GetInt("manager1_currentMoney");
			// The balance is read into temp and zeroed at once, so the same coins cannot be
			// credited twice by a repeated call.
			PlayerPrefs.SetInt("manager1_currentMoney",0);
			
			int tempCash = PlayerPrefs.GetInt("Total_Cash");
			tempCash+=temp;
			PlayerPrefs.SetInt("Total_Cash",tempCash);
			
			coins.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Total_Cash").ToString();
			
			// The label shows a plus sign, a space and the collected amount, for example "+ 37".
			manager1.transform.FindChild("collectBtn/coinAmount").gameObject.GetComponent<UILabel>().text = "+ "+temp.ToString();
		
			manager1.transform.FindChild("collectBtn/coinAmount").gameObject.SetActive(true);
			
			StartCoroutine("collectCoin1_anim");
			
			// managersTotalCollection is only written here, and only grows. It is a lifetime sum
			// of all collections, not a spendable balance.
			int managersTotalCollection = PlayerPrefs.GetInt("managersTotalCollection");
			managersTotalCollection+=temp;
			PlayerPrefs.SetInt("managersTotalCollection",managersTotalCollection);
			
			// Called after managersTotalCollection is saved so the submitted score already
			// includes this collection.
			hireManagerCounting();
			
		
			// Reschedules the notification with a delay that depends on the current level: 60*60
			// times 13, 15, 20, 27 and 28 for levels 0 to 4, which gives 46800, 54000, 72000,
			// 97200 and 100800. Unlike the upgrade switch, this one has a case for level 4.
			switch(PlayerPrefs.GetInt("manager1_upgradedLevel"))
			{
				case 0: 
						using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("cancleNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full",(long) 10*1 , 131, false, true, false, false, true, ""});
								}
							}
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("setupNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full", (long) 60*60*13, 131, false, true, false, false, true, ""});
								}
							}
						break;
				case 1:
						using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("cancleNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full",(long) 10*1 , 131, false, true, false, false, true, ""});
								}
							}
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("setupNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full", (long) 60*60*15, 131, false, true, false, false, true, ""});
								}
							}
						break;
				case 2:
						using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("cancleNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full",(long) 10*1 , 131, false, true, false, false, true, ""});
								}
							}
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("setupNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full", (long) 60*60*20, 131, false, true, false, false, true, ""});
								}
							}
						break;
				case 3:
						using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("cancleNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full",(long) 10*1 , 131, false, true, false, false, true, ""});
								}
							}
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("setupNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full", (long) 60*60*27, 131, false, true, false, false, true, ""});
								}
							}
						break;
				case 4:
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("cancleNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full",(long) 10*1 , 131, false, true, false, false, true, ""});
								}
							}
							using(AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
							{
								using(AndroidJavaObject unityActivity = androidJavaClass.GetStatic<AndroidJavaObject>("ctx"))
								{
									unityActivity.Call("setupNotification", new object[] { "Beach Restaurant Master Chef", "Keller cash counter is full", (long) 60*60*28, 131, false, true, false, false, true, ""});
								}
							}
						break;
			}
		}
	}
	
	/// <summary>
	/// Closes all three popups together. It sets the exit parameter on each Animator, and
	/// crossBtn7Anim deactivates them 0.3 seconds later. Each popup must carry an Animator, or
	/// GetComponent returns null and the SetBool call throws.
	/// </summary>
	void cross_btn7()
	{
		manager1_data.transform.FindChild("hireMePrompt").gameObject.GetComponent<Animator>().SetBool("exit",true);
		manager1_data.transform.FindChild("upgradePrompt").gameObject.GetComponent<Animator>().SetBool("exit",true);
		manager1_data.transform.FindChild("currentInfoPrompt").gameObject.GetComponent<Animator>().SetBool("exit",true);
		
		// Started by name, matching the string form of StopCoroutine used inside crossBtn7Anim.
		StartCoroutine("crossBtn7Anim");
	}
	
	IEnumerator crossBtn7Anim()
	{
		// Waits 0.3 seconds, the same delay collectCoin1_anim uses, so the exit animation can play
		// before the objects are deactivated.
		yield return new WaitForSeconds(0.3f);
		manager1_data.transform.FindChild("hireMePrompt").gameObject.SetActive(false);
		manager1_data.transform.FindChild("upgradePrompt").gameObject.SetActive(false);
		manager1_data.transform.FindChild("currentInfoPrompt").gameObject.SetActive(false);
		StopCoroutine("crossBtn7Anim");
	}
	
	/// <summary>
	/// Hires the manager for 5000 Total_Cash. The check is inclusive, so exactly 5000 succeeds and
	/// leaves 0. On success it saves the hire flag and the hire time, closes the hire popup,
	/// switches to the hired layout and repaints the coin bar. With less cash only sry_panel opens
	/// and nothing is saved.
	/// </summary>
	void hire_manager1_mode1()
	{
		if(PlayerPrefs.GetInt("Total_Cash") >= 5000)
		{
			int temp = PlayerPrefs.GetInt("Total_Cash");
			temp-= 5000;
			
			PlayerPrefs.SetInt("Total_Cash",temp);
			
			coins.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Total_Cash").ToString();
			
			// The flag is saved before the coin bar repaint below, which reads it back and draws
			// nothing while it is false.
			PlayerPrefsX.SetBool("is_manager1_hire",true);
			startmanager1_task=true;

			manager1_data.transform.FindChild("hireMePrompt").gameObject.SetActive(false);
			PlayerPrefs.SetString("launchingTime_manager1",System.DateTime.Now.ToBinary().ToString());
			manager1.transform.FindChild("hire_meBtn").gameObject.SetActive(false);
			manager1.transform.FindChild("upgradeBtn").gameObject.SetActive(true);
			manager1.transform.FindChild("collectBtn").gameObject.SetActive(true);

			
			manager1.transform.FindChild("m1Info").gameObject.GetComponent<BoxCollider>().enabled=true;
			manager1.transform.FindChild("m1Info/info_sprite").gameObject.SetActive(true);	

			// Start already seeds level 0, so this guard only acts if the key has been deleted
			// since Start ran.
			if(!PlayerPrefs.HasKey("manager1_upgradedLevel"))
			{
				PlayerPrefs.SetInt("manager1_upgradedLevel",0);
			}
			
			manager_coinValueBar(PlayerPrefsX.GetBool("is_manager1_hire"),PlayerPrefs.GetInt("manager1_currentMoney"),PlayerPrefs.GetInt("manager1_upgradedLevel"),manager1);
			
		}
		else
		{
			sry_panel.SetActive(true);
		}
	}
	
	/// <summary>
	/// Opens the locked popup; its texts were written by managerNotActiveLanguages while it was
	/// briefly active.
	/// </summary>
	void manager1NotActive()
	{
		manager1_notActivePrompt.SetActive(true);
	}
	
	void cross_btn_deactivated()
	{
		manager1_notActivePrompt.SetActive(false);
	}
	
	/// <summary>
	/// Writes the locked popup's description and hire label for the selected language. It activates
	/// the popup for the writes and deactivates it at the end. A call while the popup is open, such
	/// as the relabel LateUpdate runs on a language change, therefore leaves it closed.
	/// </summary>
	void managerNotActiveLanguages()
	{
			manager1_notActivePrompt.SetActive(true);
			
			switch(PlayerPrefs.GetInt("selectLanguage"))
			{
				
				case 1://english
						//description
					manager1_notActivePrompt.transform.FindChild("description").gameObject.GetComponent<UILabel>().text = "Keller will help you to make profit for 24x7 either you are available or not .  Complete all 45 levels  first to hire her and earn extra profit.";
					manager1_notActivePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "Hire Me";
					break;
				
				case 2://spanish
						//description
						manager1_notActivePrompt.transform.FindChild("description").gameObject.GetComponent<UILabel>().text = "Keller le ayudará a obtener beneficios de 24x7, ya sea que usted está o no disponible. Completar los 45 niveles primero en contratar a ella y obtener beneficios extra.";
					manager1_notActivePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "contratarme";
					break;
					
				case 3:	//french
						//description
						manager1_notActivePrompt.transform.FindChild("description").gameObject.GetComponent<UILabel>().text = "Keller vous aidera à faire des profits pour 24x7 soit vous êtes disponible ou non. Remplissez tous les 45 niveaux premier à l'embaucher et de gagner des bénéfices supplémentaires.";
					manager1_notActivePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "engagez moi";
					break;
				
				case 4://russian
						//description
						manager1_notActivePrompt.transform.FindChild("description").gameObject.GetComponent<UILabel>().text = "Keller поможет вам сделать прибыль 24x7 либо вы доступны или нет. Заполните все 45 уровней первым, чтобы нанять ее и получить дополнительную прибыль.";
					manager1_notActivePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "найми меня";
					break;
					
				case 5://indonesia
						//description
						manager1_notActivePrompt.transform.FindChild("description").gameObject.GetComponent<UILabel>().text = "Keller akan membantu Anda untuk membuat keuntungan bagi 24x7 baik Anda tersedia atau tidak. Lengkapi semua 45 tingkat  pertama yang mempekerjakannya dan mendapatkan keuntungan tambahan.";
					manager1_notActivePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "mempekerjakan saya";
					break;
					
				case 6://brazilian
						//description
						manager1_notActivePrompt.transform.FindChild("description").gameObject.GetComponent<UILabel>().text = "Keller vai ajudar você a fazer o lucro de 24x7 quer que você está disponível ou não. Complete todos os 45 níveis primeiro a contratá-la e obter lucro extra.";
					manager1_notActivePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "contrate-me";
					break;
					
				case 7://portugal
					
					
					break;
					
				case 8://latin
						//description
						manager1_notActivePrompt.transform.FindChild("description").gameObject.GetComponent<UILabel>().text = "Keller 24x7 mos succurro vos lucrum aut sint necne. Perficere omnes gradus XXXXV earn primo ad conducere susicivus eius utilitatem.";
					manager1_notActivePrompt.transform.FindChild("hireMeLabel").gameObject.GetComponent<UILabel>().text = "conducere me";
					break;
					
				case 9:
					
					break;
			}
			
			manager1_notActivePrompt.SetActive(false);
	}
	
	/// <summary>
	/// Localizes the upgrade and collect button labels, but only when the manager is hired;
	/// otherwise those labels keep their scene text. It runs only from Start and on a language
	/// change, not from the two hiring paths.
	/// </summary>
	void home_upgrade_collect_language()
	{
		switch(PlayerPrefs.GetInt("selectLanguage"))
		{
			case 1://english
					if(PlayerPrefsX.GetBool("is_manager1_hire"))
					{
						manager1.transform.FindChild("upgradeBtn/Label").gameObject.GetComponent<UILabel>().text = "upgrade";
						manager1.transform.FindChild("collectBtn/Label").gameObject.GetComponent<UILabel>().text = "collect";
					}				
					break;
				
				case 2://spanish
					if(PlayerPrefsX.GetBool("is_manager1_hire"))
					{
						manager1.transform.FindChild("upgradeBtn/Label").gameObject.GetComponent<UILabel>().text = "mejorar";
						manager1.transform.FindChild("collectBtn/Label").gameObject.GetComponent<UILabel>().text = "recoger";					
					}
					break;
					
				case 3://french
						if(PlayerPrefsX.GetBool("is_manager1_hire"))
					{
						manager1.transform.FindChild("upgradeBtn/Label").gameObject.GetComponent<UILabel>().text = "surclassement";
						manager1.transform.FindChild("collectBtn/Label").gameObject.GetComponent<UILabel>().text = "collecte";
					}
					break;
					
				case 4://russian
					if(PlayerPrefsX.GetBool("is_manager1_hire"))
					{
						manager1.transform.FindChild("upgradeBtn/Label").gameObject.GetComponent<UILabel>().text = "Обновить";
						manager1.transform.FindChild("collectBtn/Label").gameObject.GetComponent<UILabel>().text = "собирать";				
					}
					break;
					
				case 5://indonesia
					if(PlayerPrefsX.GetBool("is_manager1_hire"))
					{
						manager1.transform.FindChild("upgradeBtn/Label").gameObject.GetComponent<UILabel>().text = "meningkatkan";
						manager1.transform.FindChild("collectBtn/Label").gameObject.GetComponent<UILabel>().text = "mengumpulkan";					
					}
					break;
					
				case 6://brazilian
					if(PlayerPrefsX.GetBool("is_manager1_hire"))
					{
						manager1.transform.FindChild("upgradeBtn/Label").gameObject.GetComponent<UILabel>().text = "atualização";
						manager1.transform.FindChild("collectBtn/Label").gameObject.GetComponent<UILabel>().text = "coletar";					
					}
					break;
					
				case 7://portugal
					
					
					break;
					
				case 8://latin
					if(PlayerPrefsX.GetBool("is_manager1_hire"))
					{
						manager1.transform.FindChild("upgradeBtn/Label").gameObject.GetComponent<UILabel>().text = "upgrade";
						manager1.transform.FindChild("collectBtn/Label").gameObject.GetComponent<UILabel>().text = "colligo";					
					}
					break;
					
				case 9:
					
					break;
			}
	}
	
	/// <summary>
	/// Localizes the insufficient-cash panel: two message lines under sryBg, then the captions of
	/// its yes and no buttons. Each label is reached with chained FindChild calls, which resolve
	/// the same as one combined path.
	/// </summary>
	void sry_panel_language()
	{
			switch(PlayerPrefs.GetInt("selectLanguage"))
			{
				case 1://english
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_1").gameObject.GetComponent<UILabel>().text = "You don't have enough money";
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_2").gameObject.GetComponent<UILabel>().text = "Would you like to get more?";
					
						sry_panel.transform.FindChild("sryBg/yes_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "Yes";
						sry_panel.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "No";
					break;
					
				case 2://spanish
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_1").gameObject.GetComponent<UILabel>().text = "Usted no tiene suficiente dinero";
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_2").gameObject.GetComponent<UILabel>().text = "le gustaría obtener más?";
						sry_panel.transform.FindChild("sryBg/yes_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "Sí";
						sry_panel.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "no";
					break;
					
				case 3://french
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_1").gameObject.GetComponent<UILabel>().text = "Vous ne devez pas assez d'argent";
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_2").gameObject.GetComponent<UILabel>().text = "souhaitez-vous obtenir de plus?";
						sry_panel.transform.FindChild("sryBg/yes_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "Oui";
						sry_panel.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "non";
					break;
					
				case 4://russian
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_1").gameObject.GetComponent<UILabel>().text = "Вам не хватает денег";
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_2").gameObject.GetComponent<UILabel>().text = "Вы хотите, чтобы получить больше?";
						sry_panel.transform.FindChild("sryBg/yes_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "да";
						sry_panel.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "нет";
					break;
					
				case 5://indonesia
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_1").gameObject.GetComponent<UILabel>().text = "Anda tidak punya cukup uang";
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_2").gameObject.GetComponent<UILabel>().text = "Anda ingin mendapatkan lebih banyak?";
						sry_panel.transform.FindChild("sryBg/yes_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "iya nih";
						sry_panel.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "tidak";
					break;
					
				case 6://brazilian
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_1").gameObject.GetComponent<UILabel>().text = "Você não tem dinheiro suficiente";
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_2").gameObject.GetComponent<UILabel>().text = "que gostaria de conseguir mais?";
						sry_panel.transform.FindChild("sryBg/yes_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "sim";
						sry_panel.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "não";
					break;
				case 7://portugal
					
					
					break;
					
				case 8://latin
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_1").gameObject.GetComponent<UILabel>().text = "non satis pecunia";
						sry_panel.transform.FindChild("sryBg").transform.FindChild("lbl_2").gameObject.GetComponent<UILabel>().text = "esset similis ad magis?";
						sry_panel.transform.FindChild("sryBg/yes_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "Etiam";
						sry_panel.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "nihil";
					break;
					
				case 9:
					
					break;
			}
	}
	
	
	/// <summary>
	/// Starts the real-money purchase. The first time, detected by the absence of the manager1 key,
	/// it creates that key and sets the is_city1_manager1_* flags and the interstitial-ad flag,
	/// both in PlayerPrefs and on StoreManagerScript. These are different keys from the
	/// is_manager1_* keys this class reads. The hire itself is applied later, in LateUpdate, when
	/// StoreManagerScript.isManager1Buy becomes true.
	/// </summary>
	void manager1_inAppBuy()
	{
		if(!PlayerPrefs.HasKey("manager1"))
		{
			PlayerPrefs.SetInt("manager1",1);
			
			PlayerPrefsX.SetBool("is_city1_manager1_active",true);
			PlayerPrefsX.SetBool("is_city1_manager1_hire",true);
			
			PlayerPrefs.SetInt("isInterestialAds",1);
			StoreManagerScript.isInterestialAds= true;
		}
	
		StoreManagerScript.isOnceUpdateValue = true;
     // Consumption is requested before the purchase. Google Play allows an owned in-app product to
     // be bought again only after it has been consumed.
     ConsumeMultipleProducts();
     Prime31.GoogleIAB.purchaseProduct("crazygames.games.brcm.manager1", "payload that gets stored and returned");
}
/// <summary>
/// Sends one consume request covering all 18 product identifiers below, including the manager
/// product that manager1_inAppBuy buys right after, so each can be purchased again.
/// </summary>
void ConsumeMultipleProducts () 
	{  
		string[] multipleProducts = new string[]
		{
			"crazygames.games.brcm.pack1",
			"crazygames.games.brcm.pack2",
			"crazygames.games.brcm.pack3",
			"crazygames.games.brcm.pack4",
			"crazygames.games.brcm.pack5",
			"crazygames.games.brcm.removeads",
			"crazygames.games.brcm.2xmultiplierpack",
			"crazygames.games.brcm.3xmultiplierpack",
			"crazygames.games.brcm.5xmultiplierpack",
			"crazygames.games.brcm.10xmultiplierpack",
			"crazygames.games.brcm.50xmultiplierpack",
			"crazygames.games.brcm.100xmultiplierpack",
            "crazygames.games.brcm.pack6",
            "crazygames.games.brcm.pack7",
            "crazygames.games.brcm.coinblast",
			"crazygames.games.brcm.3xmultiplieronce",
			"crazygames.games.brcm.freestore",
			"crazygames.games.brcm.manager1"
		};

		// The whole array goes to GoogleIAB in a single call rather than one call per product.
		Prime31.GoogleIAB.consumeProducts( multipleProducts );
	}
	
	
	/// <summary>
	/// Sets the given UILabel to the hire word for the selected language. Codes 7 and 9, and any
	/// code without a case, leave it unchanged. Start and LateUpdate both pass m1's hireMe_lbl.
	/// </summary>
	void hire_meLanguage(GameObject hire_meLbl)
	{
		switch(PlayerPrefs.GetInt("selectLanguage"))
		{
			case 1://english
					hire_meLbl.GetComponent<UILabel>().text = "Hire Me";
					break;
				
				case 2://spanish
					hire_meLbl.GetComponent<UILabel>().text = "contrata";
					break;
					
				case 3://french
					hire_meLbl.GetComponent<UILabel>().text = "embauchez";
					break;
					
				case 4://russian
					hire_meLbl.GetComponent<UILabel>().text = "найми меня";
					break;
					
				case 5://indonesia
					hire_meLbl.GetComponent<UILabel>().text = "mempekerjakan";					
					break;
					
				case 6://brazilian
					hire_meLbl.GetComponent<UILabel>().text = "contrate";						
					break;
					
				case 7://portugal
					
					
					break;
					
				case 8://latin
					hire_meLbl.GetComponent<UILabel>().text = "conducere";						
					break;
					
				case 9:
					
					break;
		}
	}
}
