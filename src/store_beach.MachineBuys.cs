/*
 * Handles upgrade purchases in the beach store for three machine lines: heating pans, pans and
 * juice dispensers. Each buy method reads a persistent level count from PlayerPrefs, charges
 * Total_Cash for the next level (or skips the charge when the isFreeUpgrade flag is set), stores
 * the raised count, and updates the panel's progress bar, icons, price label and level-fill
 * markers to match. Every buy method ends by passing the panel and the stored count to
 * buy_Machine_language to refresh its labels. Juice dispenser levels 2 and 3 are also gated by
 * countMode1_levelUnlock, and cross_37 hides the lock overlays that the gate shows.
 */
using UnityEngine;

public partial class store_beach : MonoBehaviour {

	/// <summary>
	/// Writes localized quantity text into the Buy_description label under selectedMachine, and for
	/// buy_no 2 to 4 also sets the Buy_btn_label text. The language comes from the selectLanguage
	/// preference and the level from buy_no. Any language or buy_no value without a case leaves
	/// both labels unchanged.
	/// </summary>
	private void buy_item_language(GameObject selectedMachine, int buy_no)
	{
	
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so with no stored language
		// neither label is touched. The handled language values are 1 to 6 and 8.
		switch(PlayerPrefs.GetInt("selectLanguage"))
		{
		case 1:
			// Inside each language block the buy_no cases have the same shape, so changing one
			// language means changing all four of its cases.
			switch(buy_no)
			{
			// Level 1 only sets the description text; the button label keeps whatever text it
			// already had.
			case 1:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantity 1 to 2";
				
				break;
			case 2:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantity 2 ";		
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="bought";								
				
				break;
			case 3:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantity 3";	
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="bought";	
				break;
				
			case 4:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantity 4";	
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="bought";	
				break;
			}		
			
			break;
		case 2:
			switch(buy_no)
			{
			case 1:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Cantidad 1-2";
				
				break;
			case 2:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Cantidad 2";	
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="compró";		
				break;
			case 3:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Cantidad 3";
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="compró";
				break;
				
			case 4:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Cantidad 4";
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="compró";
				break;
			}		
			
			break;
		case 3:
			switch(buy_no)
			{
			case 1:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantité 1-2";
				
				break;
			case 2:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantité 2";	
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="acheté";		
				break;
			case 3:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantité 3";
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="acheté";
				break;
				
			case 4:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantité 4";
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="acheté";
				break;
			}		
			
			break;
			
		case 4:
			switch(buy_no)
			{
			case 1:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Количество 1 до 2";
				
				break;
			case 2:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Количество 2 ";		
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="купил";								
				
				break;
			case 3:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Количество 3";	
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="купил";	
				break;
				
			case 4:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Количество 4";	
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="купил";	
				break;
			}		
			
			break;
			
		case 5:
			switch(buy_no)
			{
			case 1:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Kuantitas 1 sampai 2";
				
				break;
			case 2:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Kuantitas 2";	
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="membeli";		
				break;
			case 3:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Kuantitas 3";
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="membeli";
				break;
				
			case 4:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Kuantitas 4";
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="membeli";
				break;
			}		
			
			break;
		
		case 6:
			switch(buy_no)
			{
			case 1:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantidade 1-2";
				
				break;
			case 2:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantidade 2";	
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="comprou";		
				break;
			case 3:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantidade 3";
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="comprou";
				break;
				
			case 4:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantidade 4";
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="comprou";
				break;
			}		
			
			break;
		
			
		// This language writes its quantities as Roman numerals rather than digits. In cases 3 and
		// 4 the two labels are set in the opposite order from the other languages, which changes
		// nothing because each write goes to a different label.
		case 8:
			switch(buy_no)
			{
			case 1:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantitas I";
				
				break;
			case 2:
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantitas  II";	
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="emit";		
				break;
			case 3:
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="emit";
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantitas III";
				break;
				
			case 4:
				selectedMachine.transform.FindChild("Buy_btn_label").gameObject.GetComponent<UILabel>().text="emit";
				selectedMachine.transform.FindChild("Buy_description").gameObject.GetComponent<UILabel>().text="Quantitas IV";
				break;
			}		
			
			break;
		
		}
	}

	/// <summary>
	/// Buys the next heating pan level, with two levels in total. The stored count moves 0 to 1 for
	/// 4700 cash and 1 to 2 for 5700 cash. At count 2 or any other value no branch runs, and only
	/// the closing label refresh happens.
	/// </summary>
	private void buy_HeatingPan()
	{	
		// GameObject.Find only returns active objects, so both the panel and its list must be
		// active when this runs; otherwise panel_ is null and the first FindChild call throws.
		GameObject panel_	= GameObject.Find("upgrade_saver");
		GameObject buy_list = GameObject.Find("upgrade_saver_list");
		switch(PlayerPrefs.GetInt("heatingPanCount_beach"))
		{
		case 0:										
			// With the free-upgrade flag set, cash is neither checked nor deducted, but the count
			// and the visuals advance exactly as in a paid purchase.
			if(!PlayerPrefsX.GetBool("isFreeUpgrade"))
			{	
				// Example: with Total_Cash 10000 at count 0, the check passes, cash becomes 5300,
				// the count becomes 1 and the price label shows 5700. A second tap then fails the
				// 5700 check and shows the sorry prompt.
				if(PlayerPrefs.GetInt("Total_Cash")>=4700)
				{	
					// This flag is set only on the first heating pan purchase, on both the paid
					// path and the free path.
					PlayerPrefsX.SetBool("issavingTopTutbeach",true);
					// Cash is saved first and then read back for the label, so the label always
					// shows the stored value.
					PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-4700);
					cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();		
					PlayerPrefs.SetInt("heatingPanCount_beach",1);
					// A fill of 0.5 and the text 1/2 show one of two levels; the case 1 branch
					// sets 1 and 2/2.
					panel_.transform.FindChild("bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.5f;
					panel_.transform.FindChild("bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="1/2"; 
					panel_.transform.FindChild("icon/icon1").gameObject.SetActive(false);
					// The price label is set to the cost of the next level, so it always matches
					// the amount that the case 1 check requires.
					panel_.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text="5700";
					buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);	
				}
				else
				{	
					// When cash is too low the count is left as it is; the sound plays, the sorry
					// prompt is shown, and the refresh below still runs with the old count.
					SoundController.Static.PlaypromptCome();
					sryPrompt.SetActive(true);
				}	
			}
			else
			{
				PlayerPrefsX.SetBool("issavingTopTutbeach",true);
				PlayerPrefs.SetInt("heatingPanCount_beach",1);
				panel_.transform.FindChild("bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.5f;
				panel_.transform.FindChild("bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="1/2"; 
				panel_.transform.FindChild("icon/icon1").gameObject.SetActive(false);
				// On the free path the price label shows the localized free text from
				// free_languagae instead of a number.
				panel_.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);
				buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);	
				
				}
			break;

		// This is the final level. Besides filling the bar, it replaces the buy button with its
		// label, so the button cannot be used to call this case again.
		case 1:
			if(!PlayerPrefsX.GetBool("isFreeUpgrade"))
			{	
				if(PlayerPrefs.GetInt("Total_Cash")>=5700)
				{	
					PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-5700);
					cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();		
					PlayerPrefs.SetInt("heatingPanCount_beach",2);
					panel_.transform.FindChild("bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=1f;
					panel_.transform.FindChild("bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="2/2"; 
					panel_.transform.FindChild("icon/icon1").gameObject.SetActive(false);
					panel_.transform.FindChild("icon/icon2").gameObject.SetActive(false);
					panel_.transform.FindChild("buy_btn").gameObject.SetActive(false);
					panel_.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);										
					buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
					// Every purchase reactivates all fills up to the new level, not just the
					// newest one, so the list is correct even if earlier fills were inactive.
					buy_list.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
				}
				else
				{	
					SoundController.Static.PlaypromptCome();
					sryPrompt.SetActive(true);
				}
			}
			else
			{
				PlayerPrefs.SetInt("heatingPanCount_beach",2);
				panel_.transform.FindChild("bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=1f;
				panel_.transform.FindChild("bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="2/2"; 
				panel_.transform.FindChild("icon/icon1").gameObject.SetActive(false);
				panel_.transform.FindChild("icon/icon2").gameObject.SetActive(false);
				panel_.transform.FindChild("buy_btn").gameObject.SetActive(false);
				panel_.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);										
				buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
				buy_list.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
				
				}
			break;
			
		}
		// Runs after every path through the switch, including a failed purchase or a count that is
		// already at maximum, and reads the count back from PlayerPrefs.
		buy_Machine_language(panel_ ,PlayerPrefs.GetInt("heatingPanCount_beach"));
		
		
	}
	
	/// <summary>
	/// Buys the next pan level, with four in total. Prices run 4000, 5000 and 6000 as the stored
	/// count moves from 1 to 2, 2 to 3 and 3 to 4.
	/// </summary>
	private void Buy_pan()
	{	
		GameObject panel_	= GameObject.Find("upgrade_pans");
		GameObject buy_list = GameObject.Find("upgrade_pans_list");
		// Unlike the other two lines, the handled counts start at 1. A stored count of 0 or of 4
		// and above matches no case, so nothing is bought and only the label refresh runs.
		switch(PlayerPrefs.GetInt("panCount_beach"))
		{
		case 1:
			if(!PlayerPrefsX.GetBool("isFreeUpgrade"))
			{
				if(PlayerPrefs.GetInt("Total_Cash")>=4000)
				{	
					PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-4000);
					cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();		
					PlayerPrefs.SetInt("panCount_beach",2);
					// Each level hides the matching numbered icon: icon2 at level 2, icon3 at
					// level 3, icon4 at level 4.
					panel_.transform.FindChild("icon/icon2").gameObject.SetActive(false);
					// As with the heating pans, the price label shows the cost that the next case
					// checks, here 5000 for the move from 2 to 3.
					panel_.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text="5000";		
					buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);	
					buy_list.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
				}
				else
				{	
					SoundController.Static.PlaypromptCome();
					sryPrompt.SetActive(true);
				}
			}
			else
			{
				PlayerPrefs.SetInt("panCount_beach",2);
				panel_.transform.FindChild("icon/icon2").gameObject.SetActive(false);
				panel_.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);		
				buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);	
				buy_list.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
			}
			break;
		case 2:
			if(!PlayerPrefsX.GetBool("isFreeUpgrade"))
			{	
				if(PlayerPrefs.GetInt("Total_Cash")>=5000)
				{	
					PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-5000);
					cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();		
					PlayerPrefs.SetInt("panCount_beach",3);
					panel_.transform.FindChild("icon/icon3").gameObject.SetActive(false);
					panel_.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text="6000";		
					buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);	
					buy_list.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
					buy_list.transform.FindChild("buy_data/buy_level3/fill").gameObject.SetActive(true);
				}
				else
				{	
					SoundController.Static.PlaypromptCome();
					sryPrompt.SetActive(true);
				}
			}
			else
			{
				PlayerPrefs.SetInt("panCount_beach",3);
				panel_.transform.FindChild("icon/icon3").gameObject.SetActive(false);
				panel_.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text= free_languagae(1);		
				buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);	
				buy_list.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
				buy_list.transform.FindChild("buy_data/buy_level3/fill").gameObject.SetActive(true);
				}
			break;
		case 3:
			if(!PlayerPrefsX.GetBool("isFreeUpgrade"))
			{
				if(PlayerPrefs.GetInt("Total_Cash")>=6000)
				{	
					PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-6000);
					cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();		
					PlayerPrefs.SetInt("panCount_beach",4);
					panel_.transform.FindChild("icon/icon4").gameObject.SetActive(false);
					// At level 4 the buy button is replaced by its label, which ends the purchase
					// sequence for this panel.
					panel_.transform.FindChild("buy_btn").gameObject.SetActive(false);
					panel_.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);															
					buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);	
					buy_list.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
					buy_list.transform.FindChild("buy_data/buy_level3/fill").gameObject.SetActive(true);
					buy_list.transform.FindChild("buy_data/buy_level4/fill").gameObject.SetActive(true);
				}
				else
				{	
					SoundController.Static.PlaypromptCome();
					sryPrompt.SetActive(true);
				}
			}
			else
			{
			PlayerPrefs.SetInt("panCount_beach",4);
				panel_.transform.FindChild("icon/icon4").gameObject.SetActive(false);
				panel_.transform.FindChild("buy_btn").gameObject.SetActive(false);
				panel_.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);															
				buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);	
				buy_list.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
				buy_list.transform.FindChild("buy_data/buy_level3/fill").gameObject.SetActive(true);
				buy_list.transform.FindChild("buy_data/buy_level4/fill").gameObject.SetActive(true);
				}

			break;
			
		}
		// Refreshes the panel labels with the resulting pan count, which is 1 to 4 for the handled
		// cases.
		buy_Machine_language(panel_ ,PlayerPrefs.GetInt("panCount_beach"));
		
		
	}
	
	/// <summary>
	/// Buys the next juice dispenser level, with three in total at 5000 cash each. The moves to
	/// levels 2 and 3 first require countMode1_levelUnlock to reach 32 and 37. A successful
	/// purchase also starts the prompt_indication_exit coroutine on every path except the free path
	/// at count 0.
	/// </summary>
	private void Buy_juiceDispensers()
	{	
		GameObject panel_	= GameObject.Find("upgrade_juice");
		GameObject buy_list = GameObject.Find("upgrade_juice_list");
		switch(PlayerPrefs.GetInt("noOfJuice_beach"))
		{
		case 0:					
			if(!PlayerPrefsX.GetBool("isFreeUpgrade"))
			{	
				if(PlayerPrefs.GetInt("Total_Cash")>=5000)
				{	
					PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-5000);
					cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();		
					PlayerPrefs.SetInt("noOfJuice_beach",1);
					// Unlike the pan panels, this panel reveals the next icon instead of hiding
					// one: icon2 after level 1 and icon3 after levels 2 and 3.
					panel_.transform.FindChild("icon/icon2").gameObject.SetActive(true);
					panel_.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text="5000";		
					buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
					// The coroutine is started by its string name, so renaming that method would
					// silently stop it from running.
					StartCoroutine("prompt_indication_exit");
				}
				else
				{	
					SoundController.Static.PlaypromptCome();
					sryPrompt.SetActive(true);
				}
			}
			else
			{
				PlayerPrefs.SetInt("noOfJuice_beach",1);
				panel_.transform.FindChild("icon/icon2").gameObject.SetActive(true);
				panel_.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);		
				buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);	
				}
			
			break;
			
		case 1:					
			// When the unlock count is below 32, only the lock overlay is shown; no cash is
			// checked or spent and the count stays at 1.
			if(countMode1_levelUnlock<32){
				// This overlay stays visible until cross_37 turns it off.
				panel_.transform.Find("locked_32").gameObject.SetActive(true);
			}else{
				if(!PlayerPrefsX.GetBool("isFreeUpgrade"))
				{	
					if(PlayerPrefs.GetInt("Total_Cash")>=5000)
					{	
						PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-5000);
						cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();		
						PlayerPrefs.SetInt("noOfJuice_beach",2);
						panel_.transform.FindChild("icon/icon3").gameObject.SetActive(true);
						panel_.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text="5000";		
						buy_list.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
						buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
						StartCoroutine("prompt_indication_exit");
					}
					else
					{	
						SoundController.Static.PlaypromptCome();
						sryPrompt.SetActive(true);
					}
				}
				else
				{
					PlayerPrefs.SetInt("noOfJuice_beach",2);
					panel_.transform.FindChild("icon/icon3").gameObject.SetActive(true);
					panel_.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text=free_languagae(1);		
					buy_list.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
					buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
					StartCoroutine("prompt_indication_exit");
					}
				}
			break;
			
		case 2:					
			// Level 3 needs an unlock count of 37. Below that the locked_37 overlay appears and
			// nothing is bought.
			if(countMode1_levelUnlock<37){
				panel_.transform.Find("locked_37").gameObject.SetActive(true);
			}else{
				if(!PlayerPrefsX.GetBool("isFreeUpgrade"))
				{	
					if(PlayerPrefs.GetInt("Total_Cash")>=5000)
					{	
						PlayerPrefs.SetInt("Total_Cash",PlayerPrefs.GetInt("Total_Cash")-5000);
						cash_lbl.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Total_Cash").ToString();		
						PlayerPrefs.SetInt("noOfJuice_beach",3);
						panel_.transform.FindChild("icon/icon3").gameObject.SetActive(true);
						// At the third level the buy button is swapped for its label, matching the
						// final step of the other two panels.
						panel_.transform.FindChild("buy_btn").gameObject.SetActive(false);
						panel_.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);															
						buy_list.transform.FindChild("buy_data/buy_level3/fill").gameObject.SetActive(true);
						buy_list.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
						buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
						StartCoroutine("prompt_indication_exit");
					}
					else
					{	
						SoundController.Static.PlaypromptCome();
						sryPrompt.SetActive(true);
					}
				}
				else
				{
					PlayerPrefs.SetInt("noOfJuice_beach",3);	
					// On this free path the coroutine starts before the UI changes, while the paid
					// path starts it after them; both paths end with the same stored count and
					// visuals.
					StartCoroutine("prompt_indication_exit");
					panel_.transform.FindChild("icon/icon3").gameObject.SetActive(true);
					panel_.transform.FindChild("buy_btn").gameObject.SetActive(false);
					panel_.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);															
					buy_list.transform.FindChild("buy_data/buy_level3/fill").gameObject.SetActive(true);
					buy_list.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
					buy_list.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
					}
				}
			break;
			
		
		}
		// Runs even when a lock overlay was shown or the purchase failed, so the labels always
		// reflect the stored count.
		buy_Machine_language(panel_ ,PlayerPrefs.GetInt("noOfJuice_beach"));
		
		
	}
	/// <summary>
	/// Hides both juice dispenser lock overlays at once, whichever of them the level gate showed.
	/// Like the buy methods, it finds the panel with GameObject.Find, so the panel must be active
	/// when this is called.
	/// </summary>
	void cross_37(){
		GameObject panel_	= GameObject.Find("upgrade_juice");
		panel_.transform.Find("locked_32").gameObject.SetActive(false);
		panel_.transform.Find("locked_37").gameObject.SetActive(false);
	}
}
