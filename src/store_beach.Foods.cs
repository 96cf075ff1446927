/*
 * Runs the food section of the beach store: one-time food unlocks, repeatable stock purchases,
 * coconut purchases, two-level upgrades, and rebuilding every panel from saved PlayerPrefs. Each
 * small per-item method finds its panel by a fixed scene name and passes it, with a PlayerPrefs
 * key and prices, to a shared helper (upgradeFoods, buyFood or buy_readyToserve). Every panel is
 * paired with a list object named after it plus "_list", and the helpers update both. The helpers
 * share the "Total_Cash" preference and cash_lbl, the "isFreeUpgrade" flag that skips charging,
 * and sryPrompt for when cash is short. initialValues_food repeats the same keys and prices to
 * redraw the panels, so it has to stay in step with the click handlers.
 */
using UnityEngine;

public partial class store_beach : MonoBehaviour {

	//*******************************UPGRADE Foods********************************************************************
	//********************************fish***************************
	private void upgradefish(){
		// The scene name and the key/price pair here also appear in initialValues_food. If only
		// one side changes, the panel shows one price and charges another.
		GameObject Upgradebutton=GameObject.Find("upgrade_fish");
		upgradeFoods(Upgradebutton,"fishUpgradeNo_beach",3500,4500);

	}
	//********************crab*********************************
	private void upgradecrab(){
		// The crab panel is found under "Buy_crap". buy_crab and chkBuyStatus use the same object,
		// so one panel holds both the buy view and the upgrade bar.
		GameObject Upgradebutton=GameObject.Find("Buy_crap");
		upgradeFoods(Upgradebutton,"crabUpgradeNo_beach",4500,5500);
	}
	//********************prown********************************
	private void upgradePrown(){
		GameObject Upgradebutton=GameObject.Find("Buy_Prown");
		upgradeFoods(Upgradebutton,"prownUpgradeNo_beach",3000,3500);
		
	}
	//******************turkey******************************
	private void upgradeturkey(){
		GameObject Upgradebutton=GameObject.Find("Buy_chicken");
		upgradeFoods(Upgradebutton,"turkeyUpgradeNo_beach",4200,4500);
	}
	//**************************tona******************************
	private void upgradeTona(){
		GameObject Upgradebutton=GameObject.Find("Buy_fishTona");
		upgradeFoods(Upgradebutton,"tonaUpgradeNo_beach",2000,5000);
	}
	//*************************egg*********************************
	private void upgradeEgg(){
		GameObject Upgradebutton=GameObject.Find("Buy_egg");
		upgradeFoods(Upgradebutton,"eggUpgradeNo_beach",2000,3000);
	}
	//*************************sandwich**************************
	private void upgradeSandwich(){
		GameObject Upgradebutton=GameObject.Find("Buy_sandwich");
		upgradeFoods(Upgradebutton,"sandwichUpgradeNo_beach",3500,4500);
	}
	//********************fruits****************************
	private void upgradeFruits(){
		GameObject Upgradebutton=GameObject.Find("Buy_fruits");
		upgradeFoods(Upgradebutton,"fruitUpgradeNo_beach",4000,5000);
		
	}
	//************************mayonnaise*******************
	private void upgradeMay(){
		GameObject Upgradebutton=GameObject.Find("Buy_Mayonnaise");
		upgradeFoods(Upgradebutton,"whitesasUpgradeNo_beach",3000,5000);
	}
	//**************************tomato*********************
	private void upgradeTomato(){
		GameObject Upgradebutton=GameObject.Find("Buy_tomatoSas");
		upgradeFoods(Upgradebutton,"redsasUpgradeNo_beach",2000,3000);
	}
	//***************************Mustard**********************************
	private void upgradeMustard(){
		GameObject Upgradebutton=GameObject.Find("Buy_MustardSas");
		upgradeFoods(Upgradebutton,"yellowsasUpgradeNo_beach",4000,6000);
	}
	//**********************white mint*************************
	private void upgradewhitemint(){
		GameObject Upgradebutton=GameObject.Find("Buy_whitemintSas");
		upgradeFoods(Upgradebutton,"whiteMintsasUpgradeNo_beach",2000,3000);
	}
	//************************green sas*************************
	private void upgradeGreen(){
		GameObject Upgradebutton=GameObject.Find("Buy_greenSas");
		upgradeFoods(Upgradebutton,"greensasUpgradeNo_beach",3000,5000);
	}
	//########################});+>>>Upgrade Foods<<<+<{##########################################################
	//*******************************UPGRADE Drops********************************************************************
	//********************************COCONUTS***************************
	//--------------------------------------------------------------
	private void upgradeCoco(){
		// Coconuts go through the same two-level food helper, so their upgrade bar sits on the
		// coconut buy panel.
		GameObject Upgradebutton=GameObject.Find("Buy_coconuts");
		upgradeFoods(Upgradebutton,"cocoUpgradeNo_beach",3000,5000);
	}
	//--------------------------------------------------------------
	private void upgradeFoods(GameObject g,string prefabKey,int firstUpgradeValue,int secondUpgradeValue){

		// Finds the object again by g's name. If scene names are unique this is g itself, and if
		// nothing active has that name the later child lookups throw.
		GameObject Upgradebutton=GameObject.Find(g.name);
		string buildingname=g.name;
		// The list object's name is the panel name plus "_list", for example "Buy_egg" becomes
		// "Buy_egg_list". A panel without a matching list object fails when the fills are set.
		buildingname+="_list";
		GameObject BuildingList=GameObject.Find(buildingname);
		// The saved level picks the step. Level 0 buys level 1 for firstUpgradeValue, and level 1
		// buys level 2 for secondUpgradeValue. Level 2, or any other stored value, matches no
		// case, so nothing is charged or redrawn.
		switch (PlayerPrefs.GetInt(prefabKey)) { 
		case 0:
			if(!PlayerPrefsX.GetBool("isFreeUpgrade"))
			{
				// Example for fish at level 0 with Total_Cash 4000: 4000 >= 3500, so cash becomes
				// 500, the level becomes 1 and the button shows 4500. With 3000 cash, nothing is
				// written and the sorry prompt opens.
				if(PlayerPrefs.GetInt("Total_Cash")>=	firstUpgradeValue)
				{
					// Cash is deducted before the level is saved. The label is then read back from
					// the stored total, so it shows exactly what was persisted.
					PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-firstUpgradeValue);
					cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();
					PlayerPrefs.SetInt(prefabKey,1);
					
					// The bar fills to half and shows "1/2". The price label switches to
					// secondUpgradeValue, which is what case 1 charges on the next click.
					Upgradebutton.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.5F;
					Upgradebutton.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="1/2";
					Upgradebutton.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text=secondUpgradeValue.ToString();
					
					// Only the level-1 fill on the list object is turned on here. Level 2 stays as
					// it was.
					BuildingList.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
					
				}
				else
				{
					// When cash is short, no preference changes. The player only hears the prompt
					// sound and sees sryPrompt.
					SoundController.Static.PlaypromptCome();
					sryPrompt.SetActive(true);
				}
			}
			else{
				// In free mode the level advances without touching Total_Cash or cash_lbl. The
				// price label gets the free_languagae(1) text instead of the next price.
				PlayerPrefs.SetInt(prefabKey,1);
				
				Upgradebutton.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.5F;
				Upgradebutton.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="1/2";
				BuildingList.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
				Upgradebutton.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);
			}
			
			break;
		case 1:
			if(!PlayerPrefsX.GetBool("isFreeUpgrade"))
			{
				// The second step repeats the first with secondUpgradeValue and ends the bar at
				// full.
				if(PlayerPrefs.GetInt("Total_Cash")>=	secondUpgradeValue)
				{
					PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-secondUpgradeValue);
					cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();
					PlayerPrefs.SetInt(prefabKey,2);
					
					Upgradebutton.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=1F;
					Upgradebutton.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="2/2";
					// Hiding upgrade_btn and showing "upgraded" stops any further upgrade click
					// for this panel. This matches what panelValuesInitialize draws for level 2.
					Upgradebutton.transform.FindChild("upgrade_data/upgrade_btn").gameObject.SetActive(false);
					Upgradebutton.transform.FindChild("upgrade_data/upgraded").gameObject.SetActive(true);
					
					// Both list fills are set, so the list shows level 2 even if the level-1 fill
					// was never turned on.
					BuildingList.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
					BuildingList.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(true);
				}
				else
				{
					SoundController.Static.PlaypromptCome();
					sryPrompt.SetActive(true);
				}
			}
			else{
				// Free second step: the level is saved as 2 and the panel is finished the same
				// way, with no cash change.
				PlayerPrefs.SetInt(prefabKey,2);
				
				Upgradebutton.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=1F;
				Upgradebutton.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="2/2";
				Upgradebutton.transform.FindChild("upgrade_data/upgrade_btn").gameObject.SetActive(false);
				Upgradebutton.transform.FindChild("upgrade_data/upgraded").gameObject.SetActive(true);
				
				BuildingList.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
				BuildingList.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(true);
			}
			break;
			
			
			
		}
	}
	
	
	
	/// <summary>
	/// Unlocks a food once. In paid mode the price is deducted only if Total_Cash covers it, and in
	/// free mode it is not deducted at all. The bool key written here is what chkBuyStatus reads to
	/// pick the view when the panel is redrawn.
	/// </summary>
	private void buyFood(GameObject buyPanel,string prefabKey,int buyPrice){
		if(!PlayerPrefsX.GetBool("isFreeUpgrade"))
			{

		// Example for buy_whiteSas with Total_Cash 3000: 3000 >= 2700, so 300 is left and
		// "isWhiteSasBought_beach" becomes true.
		if(PlayerPrefs.GetInt("Total_Cash")>=buyPrice){
			PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-buyPrice);
			cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();
			
			PlayerPrefsX.SetBool(prefabKey,true);
			// Swaps the panel to its bought view: buy button and description off, upgrade data on.
			// This is the same state chkBuyStatus sets for a bought item.
			buyPanel.transform.FindChild("buy_btn").gameObject.SetActive(false);
			buyPanel.transform.FindChild("description").gameObject.SetActive(false);
			buyPanel.transform.FindChild("upgrade_data").gameObject.SetActive(true);
			// The coroutine is started by its string name, so a coroutine with exactly this name
			// must exist in the class.
			StartCoroutine("prompt_indication_exit");
			
		}
		else
		{
			SoundController.Static.PlaypromptCome();
			sryPrompt.SetActive(true);
		}
			}
		else {
			// Free mode unlocks and swaps the view without touching cash.
			PlayerPrefsX.SetBool(prefabKey,true);
			buyPanel.transform.FindChild("buy_btn").gameObject.SetActive(false);
			buyPanel.transform.FindChild("description").gameObject.SetActive(false);
			buyPanel.transform.FindChild("upgrade_data").gameObject.SetActive(true);
			StartCoroutine("prompt_indication_exit");
		}
		
	}
	//************************************crab***************************
	private void buy_crab(){
		GameObject buyPanel=GameObject.Find("Buy_crap");
		// The 4000 here must match the amount passed to chkBuyStatus for crab, or the label shows
		// a different price from the one charged.
		buyFood(buyPanel,"iscrabBought_beach",4000);
		
	}
	//*****************************prown***********************
	private void buy_Prown(){
		GameObject buyPanel=GameObject.Find("Buy_Prown");
		buyFood(buyPanel,"isprownBought_beach",5000);
		
	}
	
	//*********************turkey*******************************
	private void Buy_chicken(){
		GameObject buyPanel=GameObject.Find("Buy_chicken");
		buyFood(buyPanel,"isturkeyBought_beach",5000);
		
	}
	//********************tona*********************************
	private void Buy_tona(){
		GameObject buyPanel=GameObject.Find("Buy_fishTona");
		buyFood(buyPanel,"istonaBought_beach",5400);
		
	}
	
	//*************white sas**********************************
	private void Buy_whiteSas(){
		GameObject buyPanel=GameObject.Find("Buy_Mayonnaise");
		buyFood(buyPanel,"isWhiteSasBought_beach",2700);
		
	}
	//***************************RED SAS*************************
	private void Buy_redSas(){
		GameObject buyPanel=GameObject.Find("Buy_tomatoSas");
		buyFood(buyPanel,"isRedSasBought_beach",3200);
	}
	//******************YELLOW SAS*******************************
	private void Buy_yellowSas(){
		GameObject buyPanel=GameObject.Find("Buy_MustardSas");
		buyFood(buyPanel,"isYellowSasBought_beach",3700);
	}
	//*******************WHITE MINT*********************************
	private void Buy_whiteMintSas(){
		GameObject buyPanel=GameObject.Find("Buy_whitemintSas");
		buyFood(buyPanel,"isWhiteMintBought_beach",800);
	}
	//***********************GREEN SAS***********************************
	private void Buy_greenSas(){
		GameObject buyPanel=GameObject.Find("Buy_greenSas");
		buyFood(buyPanel,"isGreenSasBought_beach",2400);
		
	}
	//########################});+>>>Buy Foods<<<+<{##########################################################
	//*****************************Egg**********************
	private void buy_egg(){
		GameObject buyPanel=GameObject.Find("Buy_egg");
		// Each egg purchase costs 250 and adds 10 units through buy_readyToserve.
		buy_readyToserve(buyPanel,"isEggBought_beach","eggCount_beach",250);
	}
	//********************sandwich**************************
	private void buy_sandwich(){
		GameObject buyPanel=GameObject.Find("Buy_sandwich");
		buy_readyToserve(buyPanel,"isSandwitchBought_beach","sandwichCount_beach",300);
		
	}

	//*******************Fruits*****************************
	private void buy_fruits(){
		GameObject buyPanel=GameObject.Find("Buy_fruits");
		buy_readyToserve(buyPanel,"isFruitBought_beach","fruitCount_beach",350);
	}
	//**************new buyyyyyyyy************
	private void buy_readyToserve(GameObject buyPanel,string prefabKey,string countingKey,int buyPrice){
		string buildingname=buyPanel.name;
		buildingname+="_list";
		GameObject BuildingList=GameObject.Find(buildingname);
		if(!PlayerPrefsX.GetBool("isFreeUpgrade"))
		{
		if(PlayerPrefs.GetInt("Total_Cash")>=buyPrice){
			PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-buyPrice);
			cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();
			
			PlayerPrefsX.SetBool(prefabKey,true);
			// Example: eggCount_beach 5 becomes 15 and Total_Cash drops by 250. A missing key
			// reads as 0, so the first purchase gives 10.
			PlayerPrefs.SetInt(countingKey,PlayerPrefs.GetInt(countingKey)+10);
			// Both the store panel and the list object show the stored count, so the two labels
			// cannot drift apart.
			buyPanel.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt(countingKey).ToString();
			BuildingList.transform.FindChild("quantity_lbl/amount").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt(countingKey).ToString();
			StartCoroutine("prompt_indication_exit");
			
		}
		else
		{
			SoundController.Static.PlaypromptCome();
			sryPrompt.SetActive(true);
		}
		}
		else {
			PlayerPrefsX.SetBool(prefabKey,true);
			PlayerPrefs.SetInt(countingKey,PlayerPrefs.GetInt(countingKey)+10);
			buyPanel.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt(countingKey).ToString();
			BuildingList.transform.FindChild("quantity_lbl/amount").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt(countingKey).ToString();
			StartCoroutine("prompt_indication_exit");
		}
		
	}
	
	
	
	//*******************************Coconuts*****************************************
	private void buy_coconuts(){
		// Coconuts are bought one at a time for 4000 with a fixed key, not through a shared
		// helper.
		GameObject buyPanel=GameObject.Find("Buy_coconuts");
		if(!PlayerPrefsX.GetBool("isFreeUpgrade"))
		{
		if(PlayerPrefs.GetInt("Total_Cash")>=4000){
			PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-4000);
			cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();
			
			PlayerPrefsX.SetBool("isCoconutsBought_beach",true);
			// Each purchase adds one coconut, unlike the +10 for ready-to-serve foods.
			PlayerPrefs.SetInt("cocoCount_beach",PlayerPrefs.GetInt("cocoCount_beach")+1);
			buyPanel.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt("cocoCount_beach").ToString();
			StartCoroutine("prompt_indication_exit");
			// On reaching exactly 3, the buy button is swapped for Buy_btn_label.
			// initialValues_food tests >= 3, so a reload also hides the button for any higher
			// count.
			if(PlayerPrefs.GetInt("cocoCount_beach")==3)
			{
				buyPanel.transform.FindChild("buy_btn").gameObject.SetActive(false);
				buyPanel.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);
				
			}
			
		}
		else
		{
			SoundController.Static.PlaypromptCome();
			sryPrompt.SetActive(true);
		}
		}
		else {
			// Free mode adds the coconut and applies the same cap check without charging.
			PlayerPrefsX.SetBool("isCoconutsBought_beach",true);
			PlayerPrefs.SetInt("cocoCount_beach",PlayerPrefs.GetInt("cocoCount_beach")+1);
			buyPanel.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt("cocoCount_beach").ToString();
			StartCoroutine("prompt_indication_exit");
			if(PlayerPrefs.GetInt("cocoCount_beach")==3)
			{
				buyPanel.transform.FindChild("buy_btn").gameObject.SetActive(false);
				buyPanel.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);
				
			}
		}
		
	}
	//*********************************************END*******************************
	private void initialValues_food(){
		// GameObject.Find only returns active objects. Every panel and list found here must be
		// active when this runs, or the first member access on the result throws
		// NullReferenceException.
		GameObject Upgradebutton_fish=GameObject.Find("upgrade_fish");
		GameObject Upgradebutton_crab=GameObject.Find("Buy_crap");
		GameObject Upgradebutton_Prown=GameObject.Find("Buy_Prown");
		GameObject Upgradebutton_chicken=GameObject.Find("Buy_chicken");
		GameObject Upgradebutton_fishtona=GameObject.Find("Buy_fishTona");
		GameObject Upgradebutton_egg=GameObject.Find("Buy_egg");
		GameObject Upgradebutton_sandwich=GameObject.Find("Buy_sandwich");
		GameObject Upgradebutton_fruits=GameObject.Find("Buy_fruits");
		GameObject Upgradebutton_white=GameObject.Find("Buy_Mayonnaise");
		GameObject Upgradebutton_red=GameObject.Find("Buy_tomatoSas");
		GameObject Upgradebutton_yellow=GameObject.Find("Buy_MustardSas");
		GameObject Upgradebutton_whitemint=GameObject.Find("Buy_whitemintSas");
		GameObject Upgradebutton_green=GameObject.Find("Buy_greenSas");
		GameObject Upgradebutton_coconut=GameObject.Find("Buy_coconuts");
		//***********************egg,sandwich,fruits initial*********************
		Upgradebutton_egg.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt("eggCount_beach").ToString();
		Upgradebutton_sandwich.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt("sandwichCount_beach").ToString();
		Upgradebutton_fruits.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt("fruitCount_beach").ToString();
		Upgradebutton_coconut.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt("cocoCount_beach").ToString();
		//----------------------------
		GameObject BuildingList_egg=GameObject.Find("Buy_egg_list");
		GameObject BuildingList_sandwich=GameObject.Find("Buy_sandwich_list");
		GameObject BuildingList_fruit=GameObject.Find("Buy_fruits_list");
		
		BuildingList_egg.transform.FindChild("quantity_lbl/amount").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt("eggCount_beach").ToString();
		BuildingList_sandwich.transform.FindChild("quantity_lbl/amount").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt("sandwichCount_beach").ToString();
		BuildingList_fruit.transform.FindChild("quantity_lbl/amount").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt("fruitCount_beach").ToString();
		//--------------------
		if(PlayerPrefs.GetInt("cocoCount_beach")>=3)
		{
			Upgradebutton_coconut.transform.FindChild("buy_btn").gameObject.SetActive(false);
			Upgradebutton_coconut.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);
			
		}
		//----------------------
		if(PlayerPrefsX.GetBool("isFreeUpgrade"))
		{
			Upgradebutton_egg.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);
			Upgradebutton_sandwich.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);
			Upgradebutton_fruits.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);
			Upgradebutton_coconut.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);
		}
		//--------------
		chkBuyStatus(Upgradebutton_crab,"iscrabBought_beach",4000);
		chkBuyStatus(Upgradebutton_Prown,"isprownBought_beach",5000);
		chkBuyStatus(Upgradebutton_chicken,"isturkeyBought_beach",5000);
		chkBuyStatus(Upgradebutton_fishtona,"istonaBought_beach",5400);
		chkBuyStatus(Upgradebutton_white,"isWhiteSasBought_beach",2700);
		chkBuyStatus(Upgradebutton_red,"isRedSasBought_beach",3200);
		chkBuyStatus(Upgradebutton_yellow,"isYellowSasBought_beach",3700);
		chkBuyStatus(Upgradebutton_whitemint,"isWhiteMintBought_beach",800);
		chkBuyStatus(Upgradebutton_green,"isGreenSasBought_beach",2400);
		
		// Redraws the upgrade level of all fourteen panels, using the same key and price pairs as
		// the upgrade methods above.
		panelValuesInitialize(Upgradebutton_fish,"fishUpgradeNo_beach",3500,4500);
		panelValuesInitialize(Upgradebutton_crab,"crabUpgradeNo_beach",4500,5500);
		panelValuesInitialize(Upgradebutton_Prown,"prownUpgradeNo_beach",3000,3500);
		panelValuesInitialize(Upgradebutton_chicken,"turkeyUpgradeNo_beach",4200,4500);
		panelValuesInitialize(Upgradebutton_fishtona,"tonaUpgradeNo_beach",2000,5000);
		panelValuesInitialize(Upgradebutton_white,"whitesasUpgradeNo_beach",3000,5000);
		panelValuesInitialize(Upgradebutton_red,"redsasUpgradeNo_beach",2000,3000);
		panelValuesInitialize(Upgradebutton_yellow,"yellowsasUpgradeNo_beach",4000,6000);
		panelValuesInitialize(Upgradebutton_whitemint,"whiteMintsasUpgradeNo_beach",2000,3000);
		panelValuesInitialize(Upgradebutton_green,"greensasUpgradeNo_beach",3000,5000);
		panelValuesInitialize(Upgradebutton_coconut,"cocoUpgradeNo_beach",3000,5000);
		panelValuesInitialize(Upgradebutton_egg,"eggUpgradeNo_beach",2000,3000);
		panelValuesInitialize(Upgradebutton_sandwich,"sandwichUpgradeNo_beach",3500,4500);
		panelValuesInitialize(Upgradebutton_fruits,"fruitUpgradeNo_beach",4000,5000);
		SL.food_language();
		SL.food_list_language();
	}
	
	/// <summary>
	/// Chooses a panel's view from its bought flag. An unbought item shows its price and
	/// description with upgrade data hidden. A bought item hides the buy button and description and
	/// shows upgrade data.
	/// </summary>
	private void chkBuyStatus(GameObject panel,string prefabkey,int amount){
		if(!PlayerPrefsX.GetBool(prefabkey)){
			panel.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text=amount.ToString();
			panel.transform.FindChild("description").gameObject.SetActive(true);
			panel.transform.FindChild("upgrade_data").gameObject.SetActive(false);
			
		}
		else {
			
			panel.transform.FindChild("buy_btn").gameObject.SetActive(false);
			panel.transform.FindChild("description").gameObject.SetActive(false);
			panel.transform.FindChild("upgrade_data").gameObject.SetActive(true);
			
		}
		
		// Free mode replaces the price text whether or not the item is bought.
		if(PlayerPrefsX.GetBool("isFreeUpgrade")){
			
			panel.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);
			
			
		}
	}
	/// <summary>
	/// Redraws the upgrade bar, price and list fills from the saved level, with the same meaning of
	/// 0, 1 and 2 as upgradeFoods. A value outside 0 to 2 leaves the bar as it is.
	/// </summary>
	private void panelValuesInitialize(GameObject panel,string prefabkey,int firstAmount,int secAmount){
		string buildingname=panel.name;
		buildingname+="_list";
		GameObject BuildingList=GameObject.Find(buildingname);
		switch (PlayerPrefs.GetInt(prefabkey)) { 
		case 0:
			// Level 0 shows the first price with an empty bar ("0/2") and both list fills off.
			panel.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text=firstAmount.ToString();
			panel.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0;
			panel.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="0/2";
			
			//*****list_data*********
			BuildingList.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(false);
			BuildingList.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(false);
			
			break;
		case 1:
			// Level 1 shows the second price, a half bar and only the level-1 list fill.
			panel.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text=secAmount.ToString();
			panel.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.5F;
			panel.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="1/2";
			
			//*****list_data*********
			BuildingList.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
			BuildingList.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(false);
			break;
		case 2:
			// Level 2 leaves the price text alone and hides the upgrade button, showing "upgraded"
			// instead.
			panel.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=1;
			panel.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="2/2";
			
			//*****list_data*********
			BuildingList.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
			BuildingList.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(true);
			panel.transform.FindChild("upgrade_data/upgrade_btn").gameObject.SetActive(false);
			panel.transform.FindChild("upgrade_data/upgraded").gameObject.SetActive(true);
			break;
		}
		// In free mode the price label is overwritten last, so it shows the free text at any
		// level, including on the hidden button at level 2.
		if(PlayerPrefsX.GetBool("isFreeUpgrade")){
			panel.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);

		}
	}
	private void upgrade_tandoor(){
		// The tandoor panel is passed to upgrade_machineItems with its making-time key and three
		// amounts, where the food upgrades pass two.
		GameObject buyPanel=GameObject.Find("upgrade_tandoor");
		upgrade_machineItems(buyPanel,"tandoorMakingTime_beach",5000,6000,8000);

	}
	private void upgrade_pan(){
		// Same call shape for the pans, with key "panMakingTime_beach" and amounts 5000, 8000 and
		// 10000.
		GameObject buyPanel=GameObject.Find("upgrade_pans");
		upgrade_machineItems(buyPanel,"panMakingTime_beach",5000,8000,10000);
		
	}

	private void upgrade_JuiceDispenser(){
		// Same call shape for the juice dispenser, with key "juiceMakingTime_beach" and amounts
		// 5000, 8000 and 9000.
		GameObject buyPanel=GameObject.Find("upgrade_juice");
		upgrade_machineItems(buyPanel,"juiceMakingTime_beach",5000,8000,9000);
		
	}

}
