/*
 * Builds the beach store screen when the scene starts. Start caches references to every panel and
 * prompt before hiding them, fills price labels from StoreManagerScript.GooglePrice, and picks a
 * tutorial item from levelController_beach.currentLevel. For that item it scrolls the list to it,
 * selects it through foodPanelBtns or machinePanelBtns, and shows a hint prompt after a delay. It
 * then works out which of the twelve items are unlocked by counting unlocked levels, saves that
 * through PlayerPrefsX, and shows or hides each item's lock overlay.
 */
using UnityEngine;
using System.Collections;
using System;

public partial class store_beach : MonoBehaviour
{

	GameObject foodBtn;
	GameObject machineBtn;
	GameObject food_panel;
	GameObject machine_panel;
	GameObject sryPrompt;
	GameObject food_arrow;
	GameObject machine_arrow;

	public Sprite FoodSelected;
	public Sprite machineSelected;
	public Sprite itemSeleted;
	public Sprite unselected;
	GameObject cash_lbl;
	public static bool isStoreOpened = false;
	GameObject buyCashPrompt;
	GameObject extra;
	
	public Sprite gray_img;
	public Sprite green_img;
	
	public Animator extraAnim;
	public Animator sryAnim;
	public Animator buyCashAnim;
	public Animator multipler_anim;
	public Animator free_store_prompt_anim;
	
	GameObject prompt_indication;
	GameObject prompt_indication2;
	
	GameObject free_store_prompt;
	GameObject sry_panel2;
	public Animator prompt_30_day_anim,prompt_3x_oneDay_anim;
	GameObject Panel_dailyCoinBlast;
	public Animator coinBlastPrompt_anim;
	
	public GameObject day_label;
	GameObject soundHandler;
	
	/// <summary>
	/// Reset to false in every Start.
	/// </summary>
	public static bool isTableChanged ;
	
	public GameObject[] item_locks_beach;
	/// <summary>
	/// Unlock thresholds, one per item slot and matched by index to item_locks_beach and
	/// isitems_locked_beach. Slot j unlocks once the count of unlocked Mode1 levels reaches
	/// levelNo_locked_beach[j].
	/// </summary>
	public static int[] levelNo_locked_beach = {5, 7, 9, 12, 14, 16, 19, 22, 24, 26, 30, 34};
	/// <summary>
	/// Per-slot state saved under the key "isitems_locked_beach": 1 hides the slot's lock overlay
	/// and 0 shows it. It starts as twelve zeros.
	/// </summary>
	public static int[] isitems_locked_beach = new int[12];
	store_language_beach SL;

	/// <summary>
	/// Number of true entries among the first 45 of levelController_beach.isUnlockMode1_beach.
	/// Start recomputes it from zero each time.
	/// </summary>
	int countMode1_levelUnlock = 0;

	void Start ()
	{
		// SL supplies the tutorial hint text used later by prompt_indication_enter, so this lookup
		// must succeed before any hint coroutine runs.
		SL = GameObject.Find("Panel_store").gameObject.GetComponent<store_language_beach>();

		// The using blocks dispose the Java class and activity handles as soon as the call
		// returns.
		using (AndroidJavaClass ajc = new AndroidJavaClass("com.games.apps.main.MainPanelActivity")){
			using(AndroidJavaObject activity = ajc.GetStatic<AndroidJavaObject> ("ctx")){
				
				activity.Call ("hideplusOneButton", true);
			}
		}
		
		isTableChanged = false;
		
		// GameObject.Find only finds active objects. Each prompt is therefore located and
		// localised first and only then deactivated; moving a SetActive(false) earlier would make
		// the later lookups return null.
		sry_panel2 = GameObject.Find("Panel_store/sry_panel2");
		sry_panel2_language ();
		sry_panel2.SetActive(false);
		
		multiplier_prompt_3x = GameObject.Find("3x_multiplier_prompt");
		multiplier_prompt_3x_language();
		// The 3x prompt shows the same price entry, index 15, as buy_10 in the cash prompt.
		multiplier_prompt_3x.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[15];
		multiplier_prompt_3x.SetActive(false);
		
		free_store_prompt = GameObject.Find("free_store_prompt");
		free_store_prompt_language();
		free_store_prompt.SetActive(false);
		
		Panel_30DayPrompt = GameObject.Find("Panel_30DayPrompt");
		panel_30DayPrompt_language();
		Panel_30DayPrompt.SetActive(false);
	
		Panel_dailyCoinBlast = GameObject.Find("Panel_dailyCoinBlast");
		Panel_dailyCoinBlast_language();
		Panel_dailyCoinBlast.SetActive(false);
	
		prompt_indication = GameObject.Find("prompt_indication");
		prompt_indication2 = GameObject.Find("prompt_indication2");
		prompt_indication2.SetActive(false);
		prompt_indication.SetActive(false);

		food_arrow = GameObject.Find ("Foodarrow");
		machine_arrow = GameObject.Find ("Machinearrow");

		food_arrow.SetActive(false);
		machine_arrow.SetActive(false);

		food_panel = GameObject.Find ("Window_Panel_Food");
		machine_panel = GameObject.Find ("Window_Panel_Machine");

		foodBtn = GameObject.Find ("food_btn");

		machineBtn = GameObject.Find ("Machine_btn");

		mainBtns_language();

		sryPrompt = GameObject.Find ("sry_panel");
		sryPrompt.SetActive (false);

		initialValues_food ();
		initial_machine_values ();

		// Every detail entry in each grid starts hidden except the first child, so one detail view
		// is visible by default until a tutorial branch below selects another.
		foreach (Transform items in food_panel.transform.FindChild("Scroll View/UIGrid").transform) {
			items.gameObject.SetActive(false);
		}
		food_panel.transform.FindChild ("Scroll View/UIGrid").transform.GetChild (0).gameObject.SetActive (true);

		foreach (Transform items in machine_panel.transform.FindChild("Scroll View/UIGrid").transform) {
			items.gameObject.SetActive(false);
		}
		machine_panel.transform.FindChild ("Scroll View/UIGrid").transform.GetChild (0).gameObject.SetActive (true);

		// The food tab is the default: the machine panel is hidden and the food button gets its
		// selected sprite. The juice branches below reverse this.
		machine_panel.SetActive (false);
		foodBtn.GetComponent<UI2DSprite> ().sprite2D = FoodSelected;

		cash_lbl = GameObject.Find ("total_cash1");
		// PlayerPrefs.GetInt returns 0 when "Total_Cash" is absent. Both the shared
		// manager.totalCash and the label start from that stored value.
		manager.totalCash = PlayerPrefs.GetInt ("Total_Cash");
		cash_lbl.GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("Total_Cash").ToString ();

		buyCashPrompt = GameObject.Find ("buyCashPrompt");
		buyCashPrompt_language();
		
		// Cash packs do not map to price indices in order. buy_1 uses index 5, buy_2 to buy_6 use
		// 0 to 4, and buy_7 to buy_11 use 12 to 16. The score multiplier rows buy_1 to buy_6 below
		// use 6 to 11. Keep these in step with StoreManagerScript.GooglePrice when adding packs.
		buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[5];
		buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_2/amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[0];
		buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_3/amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[1];
		buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_4/amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[2];
		buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_5/amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[3];
		buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_6/amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[4];
		buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_7/amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[12];
		buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_8/amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[13];
		buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_9/amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[14];
		buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[15];
		buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[16];
		
		buyCashPrompt.SetActive (false);

		scoreMultiPlier_prompt = GameObject.Find ("scoreMultiPlier_prompt1");
		scoreMultiplierPrompt_language ();
		
		scoreMultiPlier_prompt.transform.FindChild("buyCashBg").transform.FindChild("buy_1").transform.FindChild("amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[6];
		scoreMultiPlier_prompt.transform.FindChild("buyCashBg").transform.FindChild("buy_2").transform.FindChild("amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[7];
		scoreMultiPlier_prompt.transform.FindChild("buyCashBg").transform.FindChild("buy_3").transform.FindChild("amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[8];
		scoreMultiPlier_prompt.transform.FindChild("buyCashBg").transform.FindChild("buy_4").transform.FindChild("amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[9];
		scoreMultiPlier_prompt.transform.FindChild("buyCashBg").transform.FindChild("buy_5").transform.FindChild("amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[10];
		scoreMultiPlier_prompt.transform.FindChild("buyCashBg").transform.FindChild("buy_6").transform.FindChild("amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[11];
		
		scoreMultiPlier_prompt.SetActive (false);

		extra = GameObject.Find ("extra");
		extra.transform.FindChild ("backBtn").gameObject.GetComponent<Animator> ().enabled = false;

		using (AndroidJavaClass cls_activity = new AndroidJavaClass("com.games.apps.main.MainPanelActivity")){
			using (AndroidJavaObject activity1 = cls_activity.GetStatic<AndroidJavaObject>("ctx")){
				activity1.Call("hideSplashView");
				activity1.Call ("hideAds", true);
			}
		}
		
		Window_FoodList = GameObject.Find ("Window_FoodList");
		Window_MachineList = GameObject.Find ("Window_MachineList");
		Window_MachineList.SetActive (false);
		
		// Only the first matching branch of this else-if chain runs, so at most one tutorial item
		// is selected per visit. Each branch requires both the exact current level and that the
		// item is not yet owned, checked through a saved flag or juice count.
		if(levelController_beach.currentLevel == 5 && !PlayerPrefsX.GetBool("isEggBought_beach"))
		{
			foodPanelBtns(GameObject.Find("Buy_egg_list")) ;
			
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));
		}
		else if(levelController_beach.currentLevel == 7 && !PlayerPrefsX.GetBool("isWhiteSasBought_beach"))
		{
			foodPanelBtns(GameObject.Find("Buy_Mayonnaise_list")) ;
			
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));
		}
		else if(levelController_beach.currentLevel == 9 && !PlayerPrefsX.GetBool("isGreenSasBought_beach"))
		{
			// In every branch the clipOffset y is the negative of the localPosition y plus 22, for
			// example -196 with 174 here. Change both values together so the scrolled content and
			// the visible clip region stay aligned on the chosen row.
			Window_FoodList.transform.FindChild("Scroll View").gameObject.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -196f);
			Window_FoodList.transform.FindChild("Scroll View").gameObject.transform.localPosition = new Vector3(-64f, 174f, 0f);
			
			foodPanelBtns(GameObject.Find("Buy_greenSas_list")) ;
			
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));			
		}
		else if(levelController_beach.currentLevel == 12 && !PlayerPrefsX.GetBool("iscrabBought_beach"))
		{
			Window_FoodList.transform.FindChild("Scroll View").gameObject.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -252f);
			Window_FoodList.transform.FindChild("Scroll View").gameObject.transform.localPosition = new Vector3(-64f, 230f, 0f);
			
			foodPanelBtns(GameObject.Find("Buy_crap_list")) ;
			
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));
		}
		else if(levelController_beach.currentLevel == 14 && !PlayerPrefsX.GetBool("isRedSasBought_beach"))
		{
			Window_FoodList.transform.FindChild("Scroll View").gameObject.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -317f);
			Window_FoodList.transform.FindChild("Scroll View").gameObject.transform.localPosition = new Vector3(-64f, 295f, 0f);
			
			foodPanelBtns(GameObject.Find("Buy_tomatoSas_list")) ;
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));
		}
		else if(levelController_beach.currentLevel == 16 && !PlayerPrefsX.GetBool("isYellowSasBought_beach"))
		{
			Window_FoodList.transform.FindChild("Scroll View").gameObject.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -382f);
			Window_FoodList.transform.FindChild("Scroll View").gameObject.transform.localPosition = new Vector3(-64f, 360f, 0f);
			
			foodPanelBtns(GameObject.Find("Buy_MustardSas_list")) ;
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));
		}
		//initiate juice
		else if(levelController_beach.currentLevel == 19 && PlayerPrefs.GetInt("noOfJuice_beach") == 0)
		{
			food_panel.SetActive(false);
			machine_panel.SetActive(true);
			//hide food list and show machine list
			Window_FoodList.SetActive(false);						
			Window_MachineList.SetActive(true);
			
			foodBtn.GetComponent<UI2DSprite>().sprite2D = unselected;
			machineBtn.GetComponent<UI2DSprite>().sprite2D = machineSelected;
			
			Window_MachineList.transform.FindChild("Scroll View").gameObject.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -237f);
			Window_MachineList.transform.FindChild("Scroll View").gameObject.transform.localPosition = new Vector3(-64f, 215f, 0f);
			
			machinePanelBtns(GameObject.Find("upgrade_juice_list")) ;
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));
		}
		else if(levelController_beach.currentLevel == 22 && !PlayerPrefsX.GetBool("istonaBought_beach"))
		{
			Window_FoodList.transform.FindChild("Scroll View").gameObject.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -457f);
			Window_FoodList.transform.FindChild("Scroll View").gameObject.transform.localPosition = new Vector3(-64f, 435f, 0f);
			
			foodPanelBtns(GameObject.Find("Buy_fishTona_list")) ;
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));
		}
		else if(levelController_beach.currentLevel == 24 && !PlayerPrefsX.GetBool("isSandwitchBought_beach"))
		{
			Window_FoodList.transform.FindChild("Scroll View").gameObject.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -508f);
			Window_FoodList.transform.FindChild("Scroll View").gameObject.transform.localPosition = new Vector3(-64f, 486f, 0f);
			
			foodPanelBtns(GameObject.Find("Buy_sandwich_list")) ;
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));
		}
		else if(levelController_beach.currentLevel == 26 && !PlayerPrefsX.GetBool("isprownBought_beach"))
		{
			Window_FoodList.transform.FindChild("Scroll View").gameObject.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -574f);
			Window_FoodList.transform.FindChild("Scroll View").gameObject.transform.localPosition = new Vector3(-64f, 552f, 0f);
			
			foodPanelBtns(GameObject.Find("Buy_Prown_list")) ;
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));
		}
		else if(levelController_beach.currentLevel == 30 && !PlayerPrefsX.GetBool("isWhiteMintBought_beach"))
		{
			Window_FoodList.transform.FindChild("Scroll View").gameObject.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -641f);
			Window_FoodList.transform.FindChild("Scroll View").gameObject.transform.localPosition = new Vector3(-64f, 619f, 0f);
			
			foodPanelBtns(GameObject.Find("Buy_whitemintSas_list")) ;
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));
		}
		else if(levelController_beach.currentLevel == 32 && PlayerPrefs.GetInt("noOfJuice_beach") == 1)
		{
			food_panel.SetActive(false);
			machine_panel.SetActive(true);
			//hide food list and show machine list
			Window_FoodList.SetActive(false);						
			Window_MachineList.SetActive(true);
			
			foodBtn.GetComponent<UI2DSprite>().sprite2D = unselected;
			machineBtn.GetComponent<UI2DSprite>().sprite2D = machineSelected;
			
			Window_MachineList.transform.FindChild("Scroll View").gameObject.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -237f);
			Window_MachineList.transform.FindChild("Scroll View").gameObject.transform.localPosition = new Vector3(-64f, 215f, 0f);
			
			machinePanelBtns(GameObject.Find("upgrade_juice_list")) ;
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));
		}
		else if(levelController_beach.currentLevel == 34 && !PlayerPrefsX.GetBool("isFruitBought_beach"))
		{
			Window_FoodList.transform.FindChild("Scroll View").gameObject.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -703f);
			Window_FoodList.transform.FindChild("Scroll View").gameObject.transform.localPosition = new Vector3(-64f, 681f, 0f);
			
			foodPanelBtns(GameObject.Find("Buy_fruits_list")) ;
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));
		}
		//initiate juice
		else if(levelController_beach.currentLevel == 37 && PlayerPrefs.GetInt("noOfJuice_beach") <= 2)
		{
			food_panel.SetActive(false);
			machine_panel.SetActive(true);
			//hide food list and show machine list
			Window_FoodList.SetActive(false);						
			Window_MachineList.SetActive(true);
			
			foodBtn.GetComponent<UI2DSprite>().sprite2D = unselected;
			machineBtn.GetComponent<UI2DSprite>().sprite2D = machineSelected;
			
			Window_MachineList.transform.FindChild("Scroll View").gameObject.GetComponent<UIPanel>().clipOffset = new Vector2(0f, -237f);
			Window_MachineList.transform.FindChild("Scroll View").gameObject.transform.localPosition = new Vector3(-64f, 215f, 0f);
			
			machinePanelBtns(GameObject.Find("upgrade_juice_list")) ;
			StartCoroutine(prompt_indication_enter(levelController_beach.currentLevel));
		}
		
		// The sprite is turned off and on here and again across a 0.1 second gap by false_enter,
		// which is started by name so the string StopCoroutine inside it refers to the same
		// coroutine.
		extra.GetComponent<UI2DSprite>().enabled = false;
		extra.GetComponent<UI2DSprite>().enabled = true;
		StartCoroutine ("false_enter");

		// Muting applies only when the loaded scene is named "store_beach". Otherwise soundHandler
		// stays unassigned.
		if(Application.loadedLevelName == "store_beach")
		{
			soundHandler = GameObject.Find("SoundController1");
			if(gamelogic_engine.isSound == false)
			{
				soundHandler.GetComponent<AudioSource>().mute = true;
			}
			else
			{
				soundHandler.GetComponent<AudioSource>().mute = false;
			}
		}

		lockedScreenMode1_island3language();
		
		// When the key is missing, the twelve-zero default is saved so that the reads below find
		// an array.
		if(!PlayerPrefs.HasKey("isitems_locked_beach"))
		{	
			PlayerPrefsX.SetIntArray("isitems_locked_beach" ,isitems_locked_beach);
		}
		else
		{
			PlayerPrefsX.SetIntArray("isitems_locked_beach" ,isitems_locked_beach);
			isitems_locked_beach = PlayerPrefsX.GetIntArray("isitems_locked_beach");
		}
		
		// The count loop reads indices 0 to 44, so the saved bool array must hold at least 45
		// entries or the loop throws IndexOutOfRangeException.
		levelController_beach.isUnlockMode1_beach = PlayerPrefsX.GetBoolArray("isUnlockMode1_beach");
		countMode1_levelUnlock = 0;
		
		for(int i = 0; i< 45; i++)
		{
			if(levelController_beach.isUnlockMode1_beach[i] == true)
			{
				countMode1_levelUnlock ++;
			}
		}
		
		// Each threshold at or below the unlocked count marks its slot as 1 and saves the array.
		// For example, 10 unlocked levels pass thresholds 5, 7 and 9, so slots 0 to 2 become 1.
		// Slots already at 1 are never reset to 0 here.
		for(int j = 0; j < 12; j++)
		{	
			if(levelNo_locked_beach[j] <= countMode1_levelUnlock)
			{
				isitems_locked_beach = PlayerPrefsX.GetIntArray("isitems_locked_beach");
				isitems_locked_beach[j] = 1;
				PlayerPrefsX.SetIntArray("isitems_locked_beach", isitems_locked_beach);
			}	
		}
		
		// A value of 1 hides the lock. A value of 0 shows it and hides the item's controls, and
		// any other value leaves the overlay as it is. locked_5, locked_24 and locked_34 also hide
		// quantity_lbl, while locked_19 hides buy_data instead; every locked slot hides
		// upgrade_data.
		for(int k = 0; k < 12; k++)
		{	
			if(isitems_locked_beach[k] == 1)
			{
				item_locks_beach[k].SetActive(false);
			}
			else if(isitems_locked_beach[k] == 0)
			{
				item_locks_beach[k].SetActive(true);			
				
				if((item_locks_beach[k].name == "locked_5") || (item_locks_beach[k].name == "locked_24") || (item_locks_beach[k].name == "locked_34"))
				{
					item_locks_beach[k].transform.parent.FindChild("upgrade_data").gameObject.SetActive(false);
					item_locks_beach[k].transform.parent.FindChild("quantity_lbl").gameObject.SetActive(false);
				}
				else if(item_locks_beach[k].name == "locked_19")
				{
					item_locks_beach[k].transform.parent.FindChild("upgrade_data").gameObject.SetActive(false);
					item_locks_beach[k].transform.parent.FindChild("buy_data").gameObject.SetActive(false);
				}
				else
				{
					item_locks_beach[k].transform.parent.FindChild("upgrade_data").gameObject.SetActive(false);	
				}				
			}							
		}
	}

	/// <summary>
	/// List windows holding the selectable buttons. The food and machine panels above hold the
	/// matching detail entries.
	/// </summary>
	GameObject Window_FoodList;
	GameObject Window_MachineList;
	
	public Sprite selected_btnImg;
	public Sprite unselected_btnImg;

	public UILabel eggAmountLbl;
	public UILabel sandwichAmountLbl;
	public UILabel fruitAmountLbl;
	public UILabel eggAmountLbl_list;
	public UILabel sandwichAmountLbl_list;
	public UILabel fruitAmountLbl_list;
	
	/// <summary>
	/// Selects a food item from its list button. Every "_list" is stripped from the button's name
	/// to get the detail entry's name, so "Buy_egg_list" shows "Buy_egg". All other entries are
	/// hidden first, so exactly one detail stays visible. If no grid child has the derived name,
	/// FindChild returns null and the SetActive call throws.
	/// </summary>
	void foodPanelBtns(GameObject g)
	{		
		string nm = g.name;		
		nm = nm.Replace("_list",string.Empty);
		
		foreach (Transform items in food_panel.transform.FindChild("Scroll View/UIGrid").transform) {
			items.gameObject.SetActive(false);
		}
		
		
		food_panel.transform.FindChild ("Scroll View/UIGrid/"+nm).gameObject.SetActive (true);
		
		// Every button in the food list is reset to the unselected sprite before g gets the
		// selected one, which leaves a single highlighted button. Each list child needs a
		// UI2DSprite.
		foreach (Transform items in Window_FoodList.transform.FindChild("Scroll View/UIGrid")) {
			items.GetComponent<UI2DSprite>().sprite2D = unselected_btnImg;
		}
		g.GetComponent<UI2DSprite>().sprite2D = selected_btnImg;
		
	}
	
	/// <summary>
	/// Works like foodPanelBtns but for the machine panel and list. It highlights the button before
	/// showing the detail entry, and the same naming rule applies, so "upgrade_juice_list" shows
	/// "upgrade_juice".
	/// </summary>
	void machinePanelBtns(GameObject g)
	{		
		string nm = g.name;		
		nm = nm.Replace("_list",string.Empty);
		
		foreach (Transform items in machine_panel.transform.FindChild("Scroll View/UIGrid").transform) {
			items.gameObject.SetActive(false);
		}
		
		foreach (Transform items in Window_MachineList.transform.FindChild("Scroll View/UIGrid")) {
			items.GetComponent<UI2DSprite>().sprite2D = unselected_btnImg;
		}
		
		g.GetComponent<UI2DSprite>().sprite2D = selected_btnImg;
		
		machine_panel.transform.FindChild ("Scroll View/UIGrid/"+nm).gameObject.SetActive (true);
	}
	
	/// <summary>
	/// Briefly blanks the extra sprite: off, a 0.1 second wait, then on again.
	/// </summary>
	IEnumerator false_enter()
	{
		extra.GetComponent<UI2DSprite>().enabled = false;
		yield return new WaitForSeconds(0.1f);
		extra.GetComponent<UI2DSprite>().enabled = true;
		StopCoroutine("false_enter");
	}
	
	/// <summary>
	/// Shows the tutorial hint 0.5 seconds after Start, giving the selection made in Start time to
	/// appear first. id is the current level, which SL.level_tut_language turns into the label
	/// text.
	/// </summary>
	IEnumerator prompt_indication_enter(int id)
	{
		yield return new WaitForSeconds(0.5f);
		prompt_indication2.SetActive(true);
		prompt_indication.SetActive(true);
		
		prompt_indication.transform.FindChild("prompt_parent/prompt/Label").gameObject.GetComponent<UILabel>().text = SL.level_tut_language(id);			
		
		StopCoroutine("prompt_indication_enter");
	}
	
	/// <summary>
	/// Hides both hint objects together. WaitForSeconds(0f) still delays the hiding until a later
	/// frame rather than doing it immediately.
	/// </summary>
	IEnumerator prompt_indication_exit()
	{
		yield return new WaitForSeconds(0f);
		prompt_indication2.SetActive(false);
		prompt_indication.SetActive(false);
		
		StopCoroutine("prompt_indication_exit");
	}
}
