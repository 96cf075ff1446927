using UnityEngine;
using System.Collections;

/// <summary>
/// Writes the beach store's food texts in the saved language ("selectLanguage"), on the food
/// panels and on their "_list" entries, and gives the tutorial pointer's text for a level. A
/// language without a case leaves the texts as they are.
/// </summary>
public class store_language_beach : MonoBehaviour {

	// The food panels in the store's order, and their names in English.
	string[] foodPanels = {"upgrade_fish", "Buy_crap", "Buy_Prown", "Buy_chicken", "Buy_fishTona", "Buy_egg", "Buy_sandwich", "Buy_fruits", "Buy_Mayonnaise", "Buy_tomatoSas", "Buy_MustardSas", "Buy_whitemintSas", "Buy_greenSas", "Buy_coconuts"};
	string[] foodNames_english = {"Fish", "Crab", "Prawn", "Turkey", "Tuna", "Egg", "Sandwich", "Fruits", "Mayonnaise", "Tomato sauce", "Mustard sauce", "White mint sauce", "Green sauce", "Coconuts"};

	public void food_language(){
		switch (PlayerPrefs.GetInt("selectLanguage"))
		{
			case 1://english
			for(int i=0; i<foodPanels.Length; i++)
			{
				GameObject panel = GameObject.Find(foodPanels[i]);
				panel.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = foodNames_english[i];
				panel.transform.FindChild("upgrade_data/upgrade_btn/Label").gameObject.GetComponent<UILabel>().text = "Upgrade";
				panel.transform.FindChild("upgrade_data/upgraded").gameObject.GetComponent<UILabel>().text = "Upgraded";
			}
			break;
		}
	}

	public void food_list_language(){
		switch (PlayerPrefs.GetInt("selectLanguage"))
		{
			case 1://english
			for(int i=0; i<foodPanels.Length; i++)
			{
				GameObject.Find(foodPanels[i]+"_list").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = foodNames_english[i];
			}
			break;
		}
	}

	/// <summary>
	/// The tutorial pointer's text for the item that store_beach.Start points at on that level. For
	/// a language or level without a case, the pointer keeps the text it has.
	/// </summary>
	public string level_tut_language(int level){
		string msg = GameObject.Find("prompt_indication").transform.FindChild("prompt_parent/prompt/Label").gameObject.GetComponent<UILabel>().text;
		switch (PlayerPrefs.GetInt("selectLanguage"))
		{
			case 1://english
			switch(level)
			{
				case 5: msg = "Buy eggs for your customers"; break;
				case 7: msg = "Buy mayonnaise for your customers"; break;
				case 9: msg = "Buy green sauce for your customers"; break;
				case 12: msg = "Buy crab for your customers"; break;
				case 14: msg = "Buy tomato sauce for your customers"; break;
				case 16: msg = "Buy mustard sauce for your customers"; break;
				case 19:
				case 32:
				case 37: msg = "Buy a juice dispenser"; break;
				case 22: msg = "Buy tuna for your customers"; break;
				case 24: msg = "Buy sandwiches for your customers"; break;
				case 26: msg = "Buy prawns for your customers"; break;
				case 30: msg = "Buy white mint sauce for your customers"; break;
				case 34: msg = "Buy fruits for your customers"; break;
			}
			break;
		}
		return msg;
	}
}
