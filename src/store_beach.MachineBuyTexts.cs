/*
 * Sets the localized purchase texts on one machine entry in the beach store from two numbers. The
 * first is the language code saved under the PlayerPrefs key "selectLanguage" and the second is a
 * purchase state from 0 to 4. Each language case has an inner switch on that state, and each
 * branch writes fixed strings into the UILabel components of two named children of the given
 * object. The method reads no other state and returns nothing, so the caller must pass the state
 * again whenever the language or the purchase changes.
 */
using UnityEngine;
public partial class store_beach : MonoBehaviour
{/*
 buy_no 0 To add column1
 buy_no 1 To add column2
 buy_no 2 is purchased
 buy_no 3 the purchase is column
 buy_no 4 the purchase is column*/
    void buy_Machine_language (GameObject selectedMachine,int buy_no)
	{
		// PlayerPrefs.GetInt returns 0 when the key was never saved, and no case handles 0, so
		// nothing is written until a language has been chosen. Codes above 9 also fall through
		// untouched, which means the labels keep whatever text they had before the call.
		switch (PlayerPrefs.GetInt ("selectLanguage")) {
		// Every filled case follows one layout: states 0 and 1 change only Buy_description, and
		// states 2 to 4 also set Buy_btn_label. For example, language 1 with buy_no 3 sets the
		// button label to "bought" and the description to "Portion at once 3".
		case 1:
			// A buy_no outside 0 to 4 matches no inner case, so both labels stay as they were.
			switch (buy_no) {
			// States 0 and 1 do not touch Buy_btn_label, so the button keeps its existing text.
			// When a machine goes back to one of these states, the caller has to reset that label
			// itself.
			case 0:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Portion at once 0 to 1";

				break;
			case 1:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Portion at once 1 to 2";

				break;
			// selectedMachine must have a direct child named "Buy_btn_label" with a UILabel
			// component, or this chain cannot reach the text. States 0 and 1 need only the
			// "Buy_description" child.
			case 2:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "bought";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Portion at once 2";
				break;
			case 3:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "bought";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Portion at once 3";

				break;
			case 4:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "bought";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Portion at once 4";

				break;
            }
			break;
		// Code 2 writes Spanish text. The description for states 0 and 1 shows a range such as
		// "Cantidad 0-1", while states 2 to 4 show a single number.
		case 2:
			switch (buy_no) {
			case 0:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Cantidad 0-1";

				break;
			case 1:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Cantidad 1-2";

				break;
			case 2:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "compró";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Cantidad 2";
				break;
			case 3:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "compró";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Cantidad 3";

				break;
			case 4:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "compró";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Cantidad 4";

				break;
            }
			break;
		// Code 3 uses the same layout with French strings, so the button label becomes "acheté"
		// for states 2 to 4.
		case 3:
			switch (buy_no) {
			case 0:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantité 0-1";

				break;
			case 1:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantité 1-2";

				break;
			case 2:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "acheté";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantité 2";
				break;
			case 3:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "acheté";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantité 3";

				break;
			case 4:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "acheté";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantité 4";

				break;
            }
			break;
		// Code 4 writes Russian strings, and the ranges for states 0 and 1 use the word "до"
		// between the two numbers.
		case 4:
			switch (buy_no) {
			case 0:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Количество 0 до 1";

				break;
			case 1:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Количество 1 до 2";

				break;
			case 2:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "купил";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Количество 2";
				break;
			case 3:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "купил";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Количество 3";

				break;
			case 4:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "купил";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Количество 4";

				break;
            }
			break;
		// Code 5 writes Indonesian strings, and the ranges for states 0 and 1 use "sampai" between
		// the two numbers.
		case 5:
			switch (buy_no) {
			case 0:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Kuantitas 0 sampai 1";

				break;
			case 1:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Kuantitas 1 sampai 2";

				break;
			case 2:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "membeli";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Kuantitas 2";
				break;
			case 3:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "membeli";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Kuantitas 3";

				break;
			case 4:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "membeli";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Kuantitas 4";

				break;
            }
			break;
		// Code 6 writes Portuguese strings, and the button label for states 2 to 4 becomes
		// "comprou".
		case 6:
			switch (buy_no) {
			case 0:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantidade 0-1";

				break;
			case 1:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantidade 1-2";

				break;
			case 2:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "comprou";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantidade 2";
				break;
			case 3:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "comprou";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantidade 3";

				break;
			case 4:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "comprou";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantidade 4";

				break;
            }
			break;
		// Code 7 has no branches, so choosing this language leaves both labels with whatever text
		// they held before the call.
		case 7:
			
			break;
		case 8:
			switch (buy_no) {
			case 0:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantitas I";

				break;
			case 1:
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantitas I ad II";

				break;
			case 2:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "emit";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantitas II";
				break;
			case 3:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "emit";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantitas III";

				break;
			case 4:
				selectedMachine.transform.FindChild ("Buy_btn_label").gameObject.GetComponent<UILabel> ().text = "emit";
				selectedMachine.transform.FindChild ("Buy_description").gameObject.GetComponent<UILabel> ().text = "Quantitas IV";

				break;
            }
			break;
		// Code 9 also has no branches, so as with code 7, labels set earlier in another language
		// stay on screen unchanged.
		case 9:
			
			break;
        }
	}
	}
