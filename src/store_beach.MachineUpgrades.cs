/*
 * Runs the beach store's machine-upgrade and plate-purchase actions, keeping all progress and cash
 * in PlayerPrefs and mirroring it onto a store panel and onto a scene object named after that
 * panel plus "_list". Each action first reads the "isFreeUpgrade" flag: when it is set, the cash
 * check and charge are skipped, and otherwise a shortfall plays the prompt sound and shows
 * sryPrompt without changing anything. A machine's level is stored as its preparation time in
 * seconds, moving 8 to 6 to 4 to 3. After the stored value changes, a text routine rewrites the
 * panel's labels for the current language.
 */
using UnityEngine;

public partial class store_beach : MonoBehaviour
{



	//Machines
	private void upgrade_machineItems (GameObject panel_required,string prefabKey,int amount1,int amount2,int amount3)
	{
		// The inventory counterpart is found by name, so an active object called "<panel
		// name>_list" must exist in the scene; GameObject.Find only returns active objects.
		string Inventory_itemName=panel_required.name;
		Inventory_itemName += "_list";

		GameObject Inventory_Item=GameObject.Find(Inventory_itemName);

		// The stored value is both the level and the current preparation time: 8 means no
		// upgrades, 6 is 1/3, 4 is 2/3 and 3 is fully upgraded. Any other value, including 3,
		// matches no case, so nothing is bought and only the texts below are refreshed.
		switch(PlayerPrefs.GetInt(prefabKey)){
		case 8:
			// Free mode gives the same result as a paid step but never reads or changes
			// Total_Cash.
			if(!PlayerPrefsX.GetBool("isFreeUpgrade")){
				// amount1, amount2 and amount3 are the prices of the first, second and third step,
				// charged at stored values 8, 6 and 4 respectively.
				if(PlayerPrefs.GetInt("Total_Cash")>=amount1){
					PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-amount1);
					// The cash label is reread from PlayerPrefs after the subtraction, so it shows
					// the saved balance rather than a local copy.
					cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();
					PlayerPrefs.SetInt(prefabKey,6);
					panel_required.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.33f;
					panel_required.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="1/3";
					// After the first step the button shows amount2, the price of the next step,
					// not the amount just paid.
					panel_required.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text=amount2.ToString();
					Inventory_Item.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
				}else{
					// On a shortfall neither the stored level nor the panel is touched.
					SoundController.Static.PlaypromptCome();
					sryPrompt.SetActive(true);
				}
			}else{
				PlayerPrefs.SetInt(prefabKey,6);
				panel_required.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.33f;
				panel_required.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="1/3";
				// This label is set to the localized "free" text here, and
				// Upgrade_Machine_language sets it again for the selected language.
				panel_required.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);
				Inventory_Item.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
			}

			break;
		// Second step, 6 to 4. The bar goes to 0.67 and the button shows amount3.
		case 6:
			if(!PlayerPrefsX.GetBool("isFreeUpgrade")){
				if(PlayerPrefs.GetInt("Total_Cash")>=amount2){
					PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-amount2);
					cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();
					PlayerPrefs.SetInt(prefabKey,4);
					panel_required.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.67f;
					panel_required.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="2/3";
					panel_required.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text=amount3.ToString();
					// Level 1's fill is switched on again along with level 2, so the inventory
					// shows both segments even if the first was never lit in this session.
					Inventory_Item.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
					Inventory_Item.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(true);
				}else{
					SoundController.Static.PlaypromptCome();
					sryPrompt.SetActive(true);
				}
			}else{
				PlayerPrefs.SetInt(prefabKey,4);
				panel_required.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.67f;
				panel_required.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="2/3";
				panel_required.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);
				Inventory_Item.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
				Inventory_Item.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(true);
			}



			break;
		// Final step, 4 to 3. Because no further price exists, the button is hidden and the
		// "upgraded" marker is shown instead of setting an amount.
		case 4:
			if(!PlayerPrefsX.GetBool("isFreeUpgrade")){
				if(PlayerPrefs.GetInt("Total_Cash")>=amount3){
					PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-amount3);
					cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();
					PlayerPrefs.SetInt(prefabKey,3);
					panel_required.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=1;
					panel_required.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="3/3";
					// Once this button is hidden the panel offers no way to call this method
					// again, which keeps the stored value from passing 3.
					panel_required.transform.FindChild("upgrade_data/upgrade_btn").gameObject.SetActive(false);
					panel_required.transform.FindChild("upgrade_data/upgraded").gameObject.SetActive(true);
					Inventory_Item.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
					Inventory_Item.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(true);
					Inventory_Item.transform.FindChild("upgrade_data/upgrade_level3/fill").gameObject.SetActive(true);

				}else{
					SoundController.Static.PlaypromptCome();
					sryPrompt.SetActive(true);
				}
			}else{
				PlayerPrefs.SetInt(prefabKey,3);
				panel_required.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=1;
				panel_required.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="3/3";
				panel_required.transform.FindChild("upgrade_data/upgrade_btn").gameObject.SetActive(false);
				panel_required.transform.FindChild("upgrade_data/upgraded").gameObject.SetActive(true);
				Inventory_Item.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
				Inventory_Item.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(true);
				Inventory_Item.transform.FindChild("upgrade_data/upgrade_level3/fill").gameObject.SetActive(true);
			}


			break;

		}

		// This runs after the switch and reads the value just saved. The description therefore
		// names the next step; for example, after paying at 8 the value is 6 and the text becomes
		// "6s to 4s".
		Upgrade_Machine_language (panel_required, PlayerPrefs.GetInt (prefabKey));



	}
	/// <summary>
	/// Writes the description and the done label for a machine panel in the language chosen by
	/// "selectLanguage". Codes 1 to 6 each have their own strings, while 7 and 8 share one set. Any
	/// other code leaves every label unchanged.
	/// </summary>
	void Upgrade_Machine_language (GameObject selectedMachine, int upgradedLevel_no)
	{

		switch (PlayerPrefs.GetInt ("selectLanguage")) {

		case 1:
			// Levels 8, 6 and 4 describe the coming reduction in seconds. Level 3 instead fills
			// the "upgraded" label and states the final 3s, because no step is left.
			switch (upgradedLevel_no) {
			case 8:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text ="Preparation time 8s to 6s";
				break;
			case 6:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text = "Preparation time 6s to 4s";
				break;
			case 4:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text = "Preparation time 4s to 3s";
				break;
			// The "upgraded" label is only set here at level 3, the same state in which
			// upgrade_machineItems activates that object.
			case 3:

					selectedMachine.transform.FindChild ("upgrade_data/upgraded").gameObject.GetComponent<UILabel> ().text="Upgraded";

					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text = "Preparation time 3s";

				break;
			}

			// In free mode the button amount is overwritten after the description. Only language 1
			// uses free_languagae(1); codes 2 to 8 write their word for "free" directly.
			if(PlayerPrefsX.GetBool("isFreeUpgrade")){
				selectedMachine.transform.FindChild("upgrade_data/upgrade_btn").gameObject.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);
			}

			break;
		// Same structure as case 1 with Spanish strings. Every language branch touches the same
		// two child paths, so the panel layout must provide "upgrade_data/upgrade_description" and
		// "upgrade_data/upgraded".
		case 2:

			switch (upgradedLevel_no) {
			case 8:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text ="Preparación hora 8s a 6s";
				break;
			case 6:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text ="Preparación hora 6s a 4s";
				break;
			case 4:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text ="Preparación hora 4s a 3s";
				break;
			case 3:
					selectedMachine.transform.FindChild ("upgrade_data/upgraded").gameObject.GetComponent<UILabel> ().text = "actualizado";
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text ="Preparación hora 3s";

				break;
			}

			if(PlayerPrefsX.GetBool("isFreeUpgrade")){
				selectedMachine.transform.FindChild("upgrade_data/upgrade_btn").gameObject.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text="gratis";
			}
			break;
		case 3:

			switch (upgradedLevel_no) {
			case 8:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text ="Préparation temps 8s à 6s";
				break;
			case 6:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="Préparation temps 6s à 4s";
				break;
			case 4:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="Préparation temps 4s à 3s";
				break;
			case 3:
					selectedMachine.transform.FindChild ("upgrade_data/upgraded").gameObject.GetComponent<UILabel> ().text="mis à jour";

					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text ="Préparation temps 3s";

				break;
			}
			if(PlayerPrefsX.GetBool("isFreeUpgrade")){
				selectedMachine.transform.FindChild("upgrade_data/upgrade_btn").gameObject.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text="libre";
			}
			break;
		case 4:
			switch (upgradedLevel_no) {
			case 8:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="подготовка время 8s к 6s";
				break;
			case 6:
				selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="подготовка время 6s к 4s";
				break;
			case 4:
				selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="подготовка время 4s к 3s";
				break;
			case 3:

				selectedMachine.transform.FindChild ("upgrade_data/upgraded").gameObject.GetComponent<UILabel> ().text = "модернизирована";

				selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text ="подготовка время 3s";

				break;
			}
			if(PlayerPrefsX.GetBool("isFreeUpgrade")){
				selectedMachine.transform.FindChild("upgrade_data/upgrade_btn").gameObject.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text="свободно";
			}
			break;
		case 5:

			switch (upgradedLevel_no) {
			case 8:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="Persiapan waktu 8s untuk 6s";
				break;
			case 6:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text ="Persiapan waktu 6s untuk 4s";
				break;
			case 4:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text = "Persiapan waktu 4s untuk 3s";
				break;
			case 3:
					selectedMachine.transform.FindChild ("upgrade_data/upgraded").gameObject.GetComponent<UILabel> ().text = "upgrade";

					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text = "Persiapan waktu 3s";

				break;
			}
			if(PlayerPrefsX.GetBool("isFreeUpgrade")){
				selectedMachine.transform.FindChild("upgrade_data/upgrade_btn").gameObject.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text="gratis";
			}
			break;
		case 6:


			switch (upgradedLevel_no) {
			case 8:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="Preparação Tempo 8s para 6s";

				break;
			case 6:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="Preparação Tempo 6s para 4s";

				break;
			case 4:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="Preparação Tempo 4s para 3s";
				break;
			case 3:
					selectedMachine.transform.FindChild ("upgrade_data/upgraded").gameObject.GetComponent<UILabel> ().text = "atualizado";

					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="Preparação Tempo 3s";

				break;
			}
			if(PlayerPrefsX.GetBool("isFreeUpgrade")){
				selectedMachine.transform.FindChild("upgrade_data/upgrade_btn").gameObject.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text="livres";
			}
			break;
		// Codes 7 and 8 fall through to the same Latin strings.
		case 7:
		case 8:

			switch (upgradedLevel_no) {
			case 8:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="Praeparatio tempus 8s ad 6s";

				break;
			case 6:
				selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="Praeparatio tempus 6s ad 4s";

				break;
			case 4:
					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="Praeparatio tempus 4s ad 3s";
				break;
			case 3:
					selectedMachine.transform.FindChild ("upgrade_data/upgraded").gameObject.GetComponent<UILabel> ().text = "upgraded";

					selectedMachine.transform.FindChild ("upgrade_data/upgrade_description").gameObject.GetComponent<UILabel> ().text="Praeparatio tempus 3s";

				break;
			}	
			if(PlayerPrefsX.GetBool("isFreeUpgrade")){
				selectedMachine.transform.FindChild("upgrade_data/upgrade_btn").gameObject.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text="Liber";
			}
			break;
		}
	}
	/// <summary>
	/// Buys leaf plates one at a time, up to four, with the price and progress taken from the saved
	/// "plateCount_beach".
	/// </summary>
	private void buyLeafPlates(){
		// Index count-1 is the price of the next purchase, before the increment and, as the
		// upcoming price, after it. At count 4 the button is hidden, so the last entries are never
		// charged.
		int [] plates_cashArray=new int[]{1200,1500,1800,1000,1000};

		// Once the count reaches 4 the whole method does nothing, so extra calls cannot raise it
		// further.
		if(PlayerPrefs.GetInt("plateCount_beach")<4){

			GameObject panel_required=GameObject.Find("Buy_plate1");
			string Inventory_itemName=panel_required.name;
			Inventory_itemName += "_list";
			
			GameObject Inventory_Item=GameObject.Find(Inventory_itemName);

			if(!PlayerPrefsX.GetBool("isFreeUpgrade")){
				// Worked example: at count 2 the price is index 1, which is 1500. After the
				// purchase the count is 3, the button shows index 2 (1800), the bar fills to 3/4 =
				// 0.75 and "buy_level3/fill" is lit.
				if(PlayerPrefs.GetInt("Total_Cash")>=plates_cashArray[PlayerPrefs.GetInt("plateCount_beach")-1]){
					PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-plates_cashArray[PlayerPrefs.GetInt("plateCount_beach")-1]);
					cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();
					// The count is raised before the label, bar and inventory updates, so all of
					// them read the new value.
					PlayerPrefs.SetInt("plateCount_beach",PlayerPrefs.GetInt("plateCount_beach")+1);
					panel_required.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text=plates_cashArray[PlayerPrefs.GetInt("plateCount_beach")-1].ToString();
					// The float cast is needed because integer division by 4 would leave the bar
					// at 0 until the count reached 4.
					panel_required.transform.FindChild("bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=(float)PlayerPrefs.GetInt("plateCount_beach")/4;
					panel_required.transform.FindChild("bar_bas/bar_value").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt("plateCount_beach").ToString()+"/4";

					// The child path is built from the new count, so the inventory needs children
					// "buy_level1" through "buy_level4" under "buy_data".
					Inventory_Item.transform.FindChild("buy_data/buy_level"+PlayerPrefs.GetInt("plateCount_beach").ToString()+"/fill").gameObject.SetActive(true);

					// At 4 the buy button gives way to a label. The price shown a moment before
					// for index 3 is therefore never seen or charged.
					if(PlayerPrefs.GetInt("plateCount_beach")==4){
						panel_required.transform.FindChild ("Buy_btn_label").gameObject.SetActive(true);
						panel_required.transform.FindChild ("buy_btn").gameObject.SetActive(false);
					}
				}else{
					SoundController.Static.PlaypromptCome();
					sryPrompt.SetActive(true);
				}
			}else{
				// The free path raises the count without rewriting the price label, so the button
				// keeps whatever amount it showed before.
				PlayerPrefs.SetInt("plateCount_beach",PlayerPrefs.GetInt("plateCount_beach")+1);
				panel_required.transform.FindChild("bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=(float)PlayerPrefs.GetInt("plateCount_beach")/4;
				panel_required.transform.FindChild("bar_bas/bar_value").gameObject.GetComponent<UILabel>().text=PlayerPrefs.GetInt("plateCount_beach").ToString()+"/4";
				if(PlayerPrefs.GetInt("plateCount_beach")==4){
					panel_required.transform.FindChild ("Buy_btn_label").gameObject.SetActive(true);
					panel_required.transform.FindChild ("buy_btn").gameObject.SetActive(false);
				}
				Inventory_Item.transform.FindChild("buy_data/buy_level"+PlayerPrefs.GetInt("plateCount_beach").ToString()+"/fill").gameObject.SetActive(true);
			}

			// Called on both paid and free success and also after a shortfall, passing the saved
			// count, which is unchanged in the shortfall case.
			buy_item_language(panel_required,PlayerPrefs.GetInt("plateCount_beach"));
		}


	}
	/// <summary>
	/// Buys the second plate type in one step. A single purchase at a fixed 2200 takes the count
	/// straight to its maximum of 2.
	/// </summary>
	private void buyWoodenPlates(){
		// Any saved count below 2 (0 or 1) leads to the same result, because the count is set to 2
		// rather than incremented.
		if(PlayerPrefs.GetInt("plateType2Count_beach")<2){
			GameObject panel_required=GameObject.Find("Buy_plate2");
			string Inventory_itemName=panel_required.name;
			Inventory_itemName += "_list";
			
			GameObject Inventory_Item=GameObject.Find(Inventory_itemName);

			if(!PlayerPrefsX.GetBool("isFreeUpgrade")){
				// The price is a literal here instead of an array lookup, because only one
				// purchase exists for this plate type.
				if(PlayerPrefs.GetInt("Total_Cash")>=2200){
					PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-2200);
					cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();
					// Storing 2 makes the guard above false, so later calls return without
					// charging again.
					PlayerPrefs.SetInt("plateType2Count_beach",2);
					panel_required.transform.FindChild("bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=1;
					panel_required.transform.FindChild("bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="2/2";
					panel_required.transform.FindChild ("Buy_btn_label").gameObject.SetActive(true);
					panel_required.transform.FindChild ("buy_btn").gameObject.SetActive(false);
					// Only level 2's fill is switched on; any level 1 fill is left as it already
					// is.
					Inventory_Item.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
				}else{
					SoundController.Static.PlaypromptCome();
					sryPrompt.SetActive(true);
				}
			}else{
				// The free path mirrors the paid path exactly except for the cash check and
				// deduction.
				PlayerPrefs.SetInt("plateType2Count_beach",2);
				panel_required.transform.FindChild("bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=1;
				panel_required.transform.FindChild("bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="2/2";
				panel_required.transform.FindChild ("Buy_btn_label").gameObject.SetActive(true);
				panel_required.transform.FindChild ("buy_btn").gameObject.SetActive(false);
				Inventory_Item.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
			}

			// Runs after either success path and after a shortfall, always passing the saved
			// count, which is 2 after a purchase.
			buy_item_language(panel_required,PlayerPrefs.GetInt("plateType2Count_beach"));
		}
	}
}
