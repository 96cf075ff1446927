/*
 * Rebuilds the beach store's machine and plate upgrade panels from saved PlayerPrefs values.
 * initial_machine_values finds six store items and six matching list objects by name. It hands
 * each saved value to the language helpers, then switches on each value to set bar fill, "n/max"
 * text, the next price text, icon visibility and the list's per-level fill markers. Saved
 * making-time values 8, 6, 4 and 3 stand for upgrade levels 0 to 3, while counts are used directly
 * as levels. When the free-upgrade flag is set, a last pass overwrites the price labels with the
 * word from free_languagae.
 */
using UnityEngine;

public partial class store_beach : MonoBehaviour {

	/// <summary>
	/// Each case writes only the objects it names; any child it does not touch keeps whatever state
	/// the scene already gave it. A stored value that matches no case leaves that panel as it is.
	/// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save matches only the branches
	/// that have a case 0.
	/// </summary>
	void initial_machine_values()
	{
		// GameObject.Find returns only active objects and returns null otherwise. All twelve
		// objects must therefore exist and be active when this runs, or the first transform access
		// below throws.
		GameObject UpgradeMachine1=GameObject.Find("upgrade_juice");
		GameObject UpgradeMachine2=GameObject.Find("upgrade_pans");
		GameObject UpgradeMachine3=GameObject.Find("upgrade_tandoor");
		GameObject UpgradeMachine4=GameObject.Find("Buy_plate1");
		GameObject UpgradeMachine5=GameObject.Find("Buy_plate2");
		GameObject UpgradeMachine6=GameObject.Find("upgrade_saver");
		
		// These helpers run before every switch below. Any text or toggle that a switch sets later
		// is written after them and replaces what they set for the same child.
		buy_Machine_language(UpgradeMachine6,PlayerPrefs.GetInt("heatingPanCount_beach"));
		buy_item_language (UpgradeMachine5, PlayerPrefs.GetInt("plateType2Count_beach"));
		buy_item_language (UpgradeMachine4, PlayerPrefs.GetInt("plateCount_beach"));
		Upgrade_Machine_language(UpgradeMachine1,PlayerPrefs.GetInt("juiceMakingTime_beach"));
		Upgrade_Machine_language(UpgradeMachine2,PlayerPrefs.GetInt("panMakingTime_beach"));
		Upgrade_Machine_language(UpgradeMachine3,PlayerPrefs.GetInt("tandoorMakingTime_beach"));
		buy_Machine_language(UpgradeMachine2,PlayerPrefs.GetInt("panCount_beach"));
		buy_Machine_language(UpgradeMachine1,PlayerPrefs.GetInt("noOfJuice_beach"));
		
		// The list objects hold the level markers ("buy_levelN/fill" and "upgrade_levelN/fill").
		// Their order matches UpgradeMachine1 to 6, and each switch pairs a machine with the list
		// of the same number.
		GameObject UpgradeListObj1=GameObject.Find("upgrade_juice_list");
		GameObject UpgradeListObj2=GameObject.Find("upgrade_pans_list");
		GameObject UpgradeListObj3=GameObject.Find("upgrade_tandoor_list");
		GameObject UpgradeListObj4=GameObject.Find("Buy_plate1_list");
		GameObject UpgradeListObj5=GameObject.Find("Buy_plate2_list");
		GameObject UpgradeListObj6=GameObject.Find("upgrade_saver_list");
		
		// A lower stored making time means a higher level. The mapping is 8 to 0/3, 6 to 1/3, 4 to
		// 2/3 and 3 to 3/3, and the fill is level divided by 3. A saved 0 or any other value
		// matches no case.
		switch(PlayerPrefs.GetInt("panMakingTime_beach"))
		{
		// At level 0 the first marker is switched off. The second and third markers are left
		// untouched.
		case 8:
			UpgradeMachine2.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0;
			UpgradeMachine2.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="0/3";
			UpgradeMachine2.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text="5000";
			UpgradeListObj2.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(false);
			break;
		// One upgrade step: 1/3 is shown as 0.33 fill, and the next price label reads 8000.
		case 6:
			UpgradeMachine2.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.33f;
			UpgradeMachine2.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="1/3";
			UpgradeMachine2.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text="8000";
			UpgradeListObj2.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
			break;
		// Two steps: 2/3 is rounded to 0.67 fill. Markers one and two are on.
		case 4:
			UpgradeMachine2.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.67f;
			UpgradeMachine2.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="2/3";
			UpgradeMachine2.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text="10000";
			UpgradeListObj2.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
			UpgradeListObj2.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(true);
			break;
		// This is the final level, so there is no next price. The upgrade button is hidden and the
		// "upgraded" child is shown instead, with all three markers on.
		case 3:
			UpgradeMachine2.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=1;
			UpgradeMachine2.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="3/3";
			UpgradeMachine2.transform.FindChild("upgrade_data/upgrade_btn").gameObject.SetActive(false);
			UpgradeMachine2.transform.FindChild("upgrade_data/upgraded").gameObject.SetActive(true);
			UpgradeListObj2.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
			UpgradeListObj2.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(true);
			UpgradeListObj2.transform.FindChild("upgrade_data/upgrade_level3/fill").gameObject.SetActive(true);
			break;
		}
		
		// Same 8/6/4/3 to level mapping as the pan panel above. Only the price texts differ, for
		// example 9000 at level 2 here against 10000 for the pans.
		switch(PlayerPrefs.GetInt("juiceMakingTime_beach"))
		{
		case 8:
			UpgradeMachine1.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0;
			UpgradeMachine1.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="0/3";
			UpgradeMachine1.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text="5000";
			UpgradeListObj1.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(false);
			break;
		case 6:
			UpgradeMachine1.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.33f;
			UpgradeMachine1.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="1/3";
			UpgradeMachine1.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text="8000";
			UpgradeListObj1.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
			break;
		case 4:
			UpgradeMachine1.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.67f;
			UpgradeMachine1.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="2/3";
			UpgradeMachine1.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text="9000";
			UpgradeListObj1.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
			UpgradeListObj1.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(true);
			break;
			
		case 3:
			UpgradeMachine1.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=1;
			UpgradeMachine1.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="3/3";
			UpgradeMachine1.transform.FindChild("upgrade_data/upgrade_btn").gameObject.SetActive(false);
			UpgradeMachine1.transform.FindChild("upgrade_data/upgraded").gameObject.SetActive(true);
			UpgradeListObj1.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
			UpgradeListObj1.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(true);
			UpgradeListObj1.transform.FindChild("upgrade_data/upgrade_level3/fill").gameObject.SetActive(true);
			break;
		}
		
		// Same level mapping again, applied to the third machine and list. Its prices run 5000,
		// 6000 and 8000.
		switch(PlayerPrefs.GetInt("tandoorMakingTime_beach"))
		{
		case 8:
			UpgradeMachine3.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0;
			UpgradeMachine3.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="0/3";
			UpgradeMachine3.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text="5000";
			UpgradeListObj3.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(false);
			break;
		case 6:
			UpgradeMachine3.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.33f;
			UpgradeMachine3.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="1/3";
			UpgradeMachine3.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text="6000";
			UpgradeListObj3.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
			break;
		case 4:
			UpgradeMachine3.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.67f;
			UpgradeMachine3.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="2/3";
			UpgradeMachine3.transform.FindChild("upgrade_data/upgrade_btn/amount").gameObject.GetComponent<UILabel>().text="8000";
			UpgradeListObj3.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
			UpgradeListObj3.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(true);
			break;
		case 3:
			UpgradeMachine3.transform.FindChild("upgrade_data/bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=1;
			UpgradeMachine3.transform.FindChild("upgrade_data/bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="3/3";
			UpgradeMachine3.transform.FindChild("upgrade_data/upgrade_btn").gameObject.SetActive(false);
			UpgradeMachine3.transform.FindChild("upgrade_data/upgraded").gameObject.SetActive(true);
			UpgradeListObj3.transform.FindChild("upgrade_data/upgrade_level1/fill").gameObject.SetActive(true);
			UpgradeListObj3.transform.FindChild("upgrade_data/upgrade_level2/fill").gameObject.SetActive(true);
			UpgradeListObj3.transform.FindChild("upgrade_data/upgrade_level3/fill").gameObject.SetActive(true);
			break;
		}
		
		// The saved plate count is the level out of 4, so fill is count/4. For example, a count of
		// 3 gives 0.75 and "3/4". A count of 0 matches no case.
		switch(PlayerPrefs.GetInt("plateCount_beach"))
		{
			
		// Icons 2 to 4 track how many plates are owned. Each case sets all three explicitly, so
		// the icon row matches the count whatever the scene started with.
		case 1:
			UpgradeMachine4.transform.FindChild("icon/icon2").gameObject.SetActive(false);
			UpgradeMachine4.transform.FindChild("icon/icon3").gameObject.SetActive(false);
			UpgradeMachine4.transform.FindChild("icon/icon4").gameObject.SetActive(false);
			UpgradeMachine4.transform.FindChild("bar_bas/bar_fill").GetComponent<UI2DSprite>().fillAmount=0.25f;
			UpgradeMachine4.transform.FindChild("bar_bas/bar_value").GetComponent<UILabel>().text="1/4";
			UpgradeMachine4.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text="1200";
			UpgradeListObj4.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			break;
		case 2:
			UpgradeMachine4.transform.FindChild("icon/icon2").gameObject.SetActive(true);
			UpgradeMachine4.transform.FindChild("icon/icon3").gameObject.SetActive(false);
			UpgradeMachine4.transform.FindChild("icon/icon4").gameObject.SetActive(false);
			UpgradeMachine4.transform.FindChild("bar_bas/bar_fill").GetComponent<UI2DSprite>().fillAmount=0.5f;
			UpgradeMachine4.transform.FindChild("bar_bas/bar_value").GetComponent<UILabel>().text="2/4";
			UpgradeMachine4.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text="1500";
			UpgradeListObj4.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			UpgradeListObj4.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
			break;
		case 3:
			UpgradeMachine4.transform.FindChild("icon/icon2").gameObject.SetActive(true);
			UpgradeMachine4.transform.FindChild("icon/icon3").gameObject.SetActive(true);
			UpgradeMachine4.transform.FindChild("icon/icon4").gameObject.SetActive(false);
			UpgradeMachine4.transform.FindChild("bar_bas/bar_fill").GetComponent<UI2DSprite>().fillAmount=0.75f;
			UpgradeMachine4.transform.FindChild("bar_bas/bar_value").GetComponent<UILabel>().text="3/4";
			UpgradeMachine4.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text="1800";
			UpgradeListObj4.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			UpgradeListObj4.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
			UpgradeListObj4.transform.FindChild("buy_data/buy_level3/fill").gameObject.SetActive(true);
			break;
		// The maximum of 4 is reached. The buy button is hidden and Buy_btn_label is shown in its
		// place, with all four list markers on.
		case 4:
			UpgradeMachine4.transform.FindChild("icon/icon2").gameObject.SetActive(true);
			UpgradeMachine4.transform.FindChild("icon/icon3").gameObject.SetActive(true);
			UpgradeMachine4.transform.FindChild("icon/icon4").gameObject.SetActive(true);
			UpgradeMachine4.transform.FindChild("bar_bas/bar_fill").GetComponent<UI2DSprite>().fillAmount=1;
			UpgradeMachine4.transform.FindChild("bar_bas/bar_value").GetComponent<UILabel>().text="4/4";
			UpgradeMachine4.transform.FindChild("buy_btn").gameObject.SetActive(false);
			UpgradeMachine4.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);
			UpgradeListObj4.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			UpgradeListObj4.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
			UpgradeListObj4.transform.FindChild("buy_data/buy_level3/fill").gameObject.SetActive(true);
			UpgradeListObj4.transform.FindChild("buy_data/buy_level4/fill").gameObject.SetActive(true);
			break;
		}
		
		// The second plate type has only two levels, so fill is count/2. A count of 0 or above 2
		// leaves the panel unchanged.
		if(PlayerPrefs.GetInt("plateType2Count_beach")==1)
		{
			UpgradeMachine5.transform.FindChild("bar_bas/bar_fill").GetComponent<UI2DSprite>().fillAmount=0.5f;
			UpgradeMachine5.transform.FindChild("bar_bas/bar_value").GetComponent<UILabel>().text="1/2";
			UpgradeMachine5.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text="2200";
			UpgradeListObj5.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
		}
		
		else if(PlayerPrefs.GetInt("plateType2Count_beach")==2)
		{
			// At 2/2 the second icon appears and the buy button is swapped for Buy_btn_label, the
			// same way as the first plate at 4/4.
			UpgradeMachine5.transform.FindChild("icon/icon2").gameObject.SetActive(true);
			UpgradeMachine5.transform.FindChild("bar_bas/bar_fill").GetComponent<UI2DSprite>().fillAmount=1;
			UpgradeMachine5.transform.FindChild("bar_bas/bar_value").GetComponent<UILabel>().text="2/2";
			UpgradeMachine5.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);
			UpgradeMachine5.transform.FindChild("buy_btn").gameObject.SetActive(false);
			UpgradeListObj5.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			UpgradeListObj5.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
		}
		
		// The juice count drives only icons, the buy price and the buy markers, and sets no bar.
		// Levels 0 to 2 all show 5000, and 3 is the maximum.
		switch(PlayerPrefs.GetInt("noOfJuice_beach"))
		{
		// With nothing bought, extra icons and the first marker are off. Later markers are not
		// written here.
		case 0:
			UpgradeMachine1.transform.FindChild("icon/icon2").gameObject.SetActive(false);
			UpgradeMachine1.transform.FindChild("icon/icon3").gameObject.SetActive(false);
			UpgradeMachine1.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text="5000";
			UpgradeListObj1.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(false);
			break;
		case 1:
			UpgradeMachine1.transform.FindChild("icon/icon2").gameObject.SetActive(true);
			UpgradeMachine1.transform.FindChild("icon/icon3").gameObject.SetActive(false);
			UpgradeMachine1.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text="5000";
			UpgradeListObj1.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			UpgradeListObj1.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(false);
			break;
		case 2:
			UpgradeMachine1.transform.FindChild("icon/icon3").gameObject.SetActive(true);
			UpgradeMachine1.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text="5000";
			UpgradeListObj1.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			UpgradeListObj1.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
			break;
		case 3:
			UpgradeMachine1.transform.FindChild("icon/icon2").gameObject.SetActive(true);
			UpgradeMachine1.transform.FindChild("icon/icon3").gameObject.SetActive(true);
			// At the maximum, the buy button gives way to Buy_btn_label. This is the same swap
			// used for the plates.
			UpgradeMachine1.transform.FindChild("buy_btn").gameObject.SetActive(false);
			UpgradeMachine1.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);
			UpgradeListObj1.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			UpgradeListObj1.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
			UpgradeListObj1.transform.FindChild("buy_data/buy_level3/fill").gameObject.SetActive(true);
			break;
		}
		
		// Pan counts 1 to 4 step the price from 4000 to 6000 and turn on one list marker per
		// count. There is no case for 0.
		switch(PlayerPrefs.GetInt("panCount_beach"))
		{
		// Only case 1 sets icon2 active. Cases 2 to 4 set the listed icons inactive.
		case 1:
			UpgradeMachine2.transform.FindChild("icon/icon2").gameObject.SetActive(true);
			UpgradeMachine2.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text="4000";
			UpgradeListObj2.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			break;
		case 2:
			UpgradeMachine2.transform.FindChild("icon/icon2").gameObject.SetActive(false);
			UpgradeMachine2.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text="5000";
			UpgradeListObj2.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			UpgradeListObj2.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
			break;
		case 3:
			UpgradeMachine2.transform.FindChild("icon/icon3").gameObject.SetActive(false);
			UpgradeMachine2.transform.FindChild("icon/icon2").gameObject.SetActive(false);
			UpgradeMachine2.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text="6000";
			UpgradeListObj2.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			UpgradeListObj2.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
			UpgradeListObj2.transform.FindChild("buy_data/buy_level3/fill").gameObject.SetActive(true);
			break;
		case 4:
			UpgradeMachine2.transform.FindChild("icon/icon4").gameObject.SetActive(false);
			UpgradeMachine2.transform.FindChild("icon/icon3").gameObject.SetActive(false);
			UpgradeMachine2.transform.FindChild("icon/icon2").gameObject.SetActive(false);
			// At count 4 the buy button is hidden and Buy_btn_label shown, with all four list
			// markers on.
			UpgradeMachine2.transform.FindChild("buy_btn").gameObject.SetActive(false);
			UpgradeMachine2.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);
			UpgradeListObj2.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			UpgradeListObj2.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
			UpgradeListObj2.transform.FindChild("buy_data/buy_level3/fill").gameObject.SetActive(true);
			UpgradeListObj2.transform.FindChild("buy_data/buy_level4/fill").gameObject.SetActive(true);
			break;
		}
		
		// The heating pan count runs 0 to 2, so fill is count/2. For example, 1 gives 0.5 and
		// "1/2", and the price reads 5700.
		switch(PlayerPrefs.GetInt("heatingPanCount_beach"))
		{
		// Level 0 sets the bar explicitly to 0 and "0/2" and shows icon1. This covers a fresh
		// save, where GetInt returns 0.
		case 0:
			UpgradeMachine6.transform.FindChild("bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0;
			UpgradeMachine6.transform.FindChild("bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="0/2";
			UpgradeMachine6.transform.FindChild("icon/icon1").gameObject.SetActive(true);;
			UpgradeMachine6.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text="4700";
			UpgradeListObj6.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(false);
			break;
		case 1:
			UpgradeMachine6.transform.FindChild("bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=0.5f;
			UpgradeMachine6.transform.FindChild("bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="1/2";
			UpgradeMachine6.transform.FindChild("icon/icon1").gameObject.SetActive(false);
			UpgradeMachine6.transform.FindChild("buy_btn/amount").gameObject.GetComponent<UILabel>().text="5700";
			UpgradeListObj6.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			UpgradeListObj6.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(false);
			break;
		case 2:
			UpgradeMachine6.transform.FindChild("bar_bas/bar_fill").gameObject.GetComponent<UI2DSprite>().fillAmount=1;
			UpgradeMachine6.transform.FindChild("bar_bas/bar_value").gameObject.GetComponent<UILabel>().text="2/2";
			UpgradeMachine6.transform.FindChild("icon/icon1").gameObject.SetActive(false);
			UpgradeMachine6.transform.FindChild("icon/icon2").gameObject.SetActive(false);
			// At 2/2 the buy button is hidden and Buy_btn_label shown. Both list markers are on.
			UpgradeMachine6.transform.FindChild("buy_btn").gameObject.SetActive(false);
			UpgradeMachine6.transform.FindChild("Buy_btn_label").gameObject.SetActive(true);
			UpgradeListObj6.transform.FindChild("buy_data/buy_level1/fill").gameObject.SetActive(true);
			UpgradeListObj6.transform.FindChild("buy_data/buy_level2/fill").gameObject.SetActive(true);
			break;
		}
		
		// This runs after every switch, so while the flag is set it replaces every price label
		// written above. It covers the five buy_btn prices and the three upgrade_btn prices.
		// Buttons hidden at max level still get their hidden label rewritten.
		if(PlayerPrefsX.GetBool("isFreeUpgrade")==true)
		{
			// Each call reads selectLanguage again. The same string is returned for all eight
			// labels because idNo is always 1 here.
			UpgradeMachine1.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text=free_languagae(1);
			UpgradeMachine6.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text=free_languagae(1);
			UpgradeMachine2.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text=free_languagae(1);
			UpgradeMachine5.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text=free_languagae(1);
			UpgradeMachine4.transform.FindChild("buy_btn/amount").GetComponent<UILabel>().text=free_languagae(1);
			UpgradeMachine3.transform.FindChild("upgrade_data/upgrade_btn/amount").GetComponent<UILabel>().text=free_languagae(1);
			UpgradeMachine2.transform.FindChild("upgrade_data/upgrade_btn/amount").GetComponent<UILabel>().text=free_languagae(1);
			UpgradeMachine1.transform.FindChild("upgrade_data/upgrade_btn/amount").GetComponent<UILabel>().text=free_languagae(1);
		}
	}
	
	/// <summary>
	/// Returns the word used in place of a price, chosen by the stored selectLanguage value. Only
	/// idNo 1 has any text.
	/// </summary>
	string free_languagae(int idNo)
	{
		// The result stays null unless both the language value matches a case that assigns text
		// and idNo is 1.
		string msg = null;
		// Language values 7 and 9 have cases that assign nothing. Those values, 0 from a missing
		// key, and any value outside 1 to 9 all fall through with msg still null.
		switch (PlayerPrefs.GetInt ("selectLanguage")) {
		case 1:
			if(idNo==1){
				msg="Free";
			}
			break;
		case 2:
			if(idNo==1){
				msg="gratis";
			}			
			break;
		case 3:
			if(idNo==1){
				msg="gratuit";
			}	
			break;
		case 4:
			if(idNo==1){
				msg="свободно";
			}	
			break;
		case 5:
			if(idNo==1){
				msg="bebas";
			}	
			break;
		case 6:
			if(idNo==1){
				msg="livre";
			}	
			break;
		case 7:
			
			break;
		case 8:
			if(idNo==1){
				msg="Liber";
			}	
			break;
		case 9:
			
			break;
		}
		// Callers receive null in the cases above, and initial_machine_values assigns it straight
		// to the label text.
		return msg;
	}
}
