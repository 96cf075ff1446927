/*
 * Localizes several store panels. Each method reads the integer saved under the PlayerPrefs key
 * "selectLanguage" and writes fixed strings into NGUI UILabel components. The four methods are
 * independent: each takes one panel object held in a field of this partial class, finds child
 * transforms by name or by slash-separated path, and overwrites the label text for the matching
 * language code. None of them returns a value or keeps state of its own, so the saved code must
 * already be set before a call for the panel to show that language. A code a method does not
 * handle leaves that panel's labels as they were.
 */
using UnityEngine;

public partial class store_beach : MonoBehaviour {

//Translation

void mainBtns_language(){
	// Sets the captions of the food and machine buttons. PlayerPrefs.GetInt returns 0 when the key
	// has never been saved. Neither 0, 7, 9 nor any other unlisted value has a case here, and
	// there is no default branch, so in those cases the two buttons keep the text they already
	// had.
	switch (PlayerPrefs.GetInt("selectLanguage")) 
	{
				
				// Each button must have a direct child named exactly "Label" that carries a
				// UILabel. If FindChild finds no such child it returns null, and the chained
				// .gameObject access then throws, so renaming that child in the scene stops this
				// method at that line.
				case 1://english
				
				foodBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "Food";
				// The machine caption is written after the food caption. If the food lookup
				// throws, the machine button is never updated either.
				machineBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "Machine";
				break;
				
				// Every case writes both buttons, so after any handled code both captions are in
				// the same language. A partial update happens only if a lookup throws midway.
				case 2://spanish
				
					foodBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "comida";
					machineBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "máquina";
				break;
				
				case 3://french
				
					foodBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "aliments";
					machineBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "machine";
				
				break;
				
				case 4://russian
				
					foodBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "еда";
					machineBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "машина";
				
				break;
				
				case 5://indonesian
				
					foodBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "makanan";
					machineBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "mesin";
				
				break;
				
				case 6://brazilian
				
					foodBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "Comida";
					machineBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "máquina";
				
				break;
				
				// Code 8 is handled but 7 is not, so the handled codes are not a contiguous range.
				// Adding a language means adding a case to every method in this file, and each
				// method has its own set of codes.
				case 8://latin
				
				foodBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "cibus";
				machineBtn.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "apparatus";
				
				break;
	}
}
/// <summary>
/// Fills in the purchase prompt's texts. Every path starts at buyCashPrompt and runs through
/// buyCashBg/buycashPrompt/Scroll View/UIGrid to one of the entries buy_1 to buy_11. The hierarchy,
/// including the space in "Scroll View", must match these strings exactly, or the lookup returns
/// null and the chained access throws.
/// </summary>
void buyCashPrompt_language(){
	// Case numbers use the same language codes as mainBtns_language. Codes 7 and 9, 0 from an
	// unset key, and any other value leave the switch without writing anything.
	switch (PlayerPrefs.GetInt("selectLanguage")) 
	{
				
				case 1:
				
				// Only three entries get a description text: buy_1, buy_11 and buy_10, each
				// through its own direct Label child. The description labels of the other eight
				// entries are not touched by this method.
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/Label").gameObject.GetComponent<UILabel>().text = "+ Remove ads";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/Label").gameObject.GetComponent<UILabel>().text = "All free";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/Label").gameObject.GetComponent<UILabel>().text = "Three days multiplier";
				// The button caption of entry N sits one level deeper, under a child named buyN,
				// for example buy_4/buy4/Label. The index therefore appears twice in each path,
				// and both must change together if an entry is renumbered.
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/buy1/Label").gameObject.GetComponent<UILabel>().text = "Buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_2/buy2/Label").gameObject.GetComponent<UILabel>().text = "Buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_3/buy3/Label").gameObject.GetComponent<UILabel>().text = "Buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_4/buy4/Label").gameObject.GetComponent<UILabel>().text = "Buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_5/buy5/Label").gameObject.GetComponent<UILabel>().text = "Buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_6/buy6/Label").gameObject.GetComponent<UILabel>().text = "Buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_7/buy7/Label").gameObject.GetComponent<UILabel>().text = "Buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_8/buy8/Label").gameObject.GetComponent<UILabel>().text = "Buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_9/buy9/Label").gameObject.GetComponent<UILabel>().text = "Buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/buy10/Label").gameObject.GetComponent<UILabel>().text = "Buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/buy11/Label").gameObject.GetComponent<UILabel>().text = "Buy";
				

				break;
				
				// Uses the same eleven button paths and three description paths as the first case;
				// only the strings differ. A change to the hierarchy has to be copied into all
				// seven cases of this method.
				case 2:
				
					// The transforms are looked up by path on every call and not cached. Each
					// handled code performs fourteen path lookups: three description labels plus
					// eleven button captions.
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/Label").gameObject.GetComponent<UILabel>().text = "Quitar anuncios";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/Label").gameObject.GetComponent<UILabel>().text = "Todo gratis";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/Label").gameObject.GetComponent<UILabel>().text = "3 días multiplicador";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/buy1/Label").gameObject.GetComponent<UILabel>().text = "comprar";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_2/buy2/Label").gameObject.GetComponent<UILabel>().text = "comprar";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_3/buy3/Label").gameObject.GetComponent<UILabel>().text = "comprar";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_4/buy4/Label").gameObject.GetComponent<UILabel>().text = "comprar";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_5/buy5/Label").gameObject.GetComponent<UILabel>().text = "comprar";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_6/buy6/Label").gameObject.GetComponent<UILabel>().text = "comprar";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_7/buy7/Label").gameObject.GetComponent<UILabel>().text = "comprar";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_8/buy8/Label").gameObject.GetComponent<UILabel>().text = "comprar";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_9/buy9/Label").gameObject.GetComponent<UILabel>().text = "comprar";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/buy10/Label").gameObject.GetComponent<UILabel>().text = "comprar";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/buy11/Label").gameObject.GetComponent<UILabel>().text = "comprar";
				
				break;
				
				// Each case writes the three description labels first and the button captions
				// after them. An exception from a missing entry therefore leaves every later label
				// in the list unchanged.
				case 3:
				
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/Label").gameObject.GetComponent<UILabel>().text = "Supprimez la pub";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/Label").gameObject.GetComponent<UILabel>().text = "tous libres";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/Label").gameObject.GetComponent<UILabel>().text = "multiplicateur de trois jours";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/buy1/Label").gameObject.GetComponent<UILabel>().text = "Acheter";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_2/buy2/Label").gameObject.GetComponent<UILabel>().text = "Acheter";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_3/buy3/Label").gameObject.GetComponent<UILabel>().text = "Acheter";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_4/buy4/Label").gameObject.GetComponent<UILabel>().text = "Acheter";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_5/buy5/Label").gameObject.GetComponent<UILabel>().text = "Acheter";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_6/buy6/Label").gameObject.GetComponent<UILabel>().text = "Acheter";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_7/buy7/Label").gameObject.GetComponent<UILabel>().text = "Acheter";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_8/buy8/Label").gameObject.GetComponent<UILabel>().text = "Acheter";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_9/buy9/Label").gameObject.GetComponent<UILabel>().text = "Acheter";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/buy10/Label").gameObject.GetComponent<UILabel>().text = "Acheter";
					buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/buy11/Label").gameObject.GetComponent<UILabel>().text = "Acheter";
				
				break;
				
				case 4:
				
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/Label").gameObject.GetComponent<UILabel>().text = "убрать рекламу";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/Label").gameObject.GetComponent<UILabel>().text = "все бесплатно";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/Label").gameObject.GetComponent<UILabel>().text = "Трехдневный множитель";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/buy1/Label").gameObject.GetComponent<UILabel>().text = "купить";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_2/buy2/Label").gameObject.GetComponent<UILabel>().text = "купить";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_3/buy3/Label").gameObject.GetComponent<UILabel>().text = "купить";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_4/buy4/Label").gameObject.GetComponent<UILabel>().text = "купить";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_5/buy5/Label").gameObject.GetComponent<UILabel>().text = "купить";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_6/buy6/Label").gameObject.GetComponent<UILabel>().text = "купить";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_7/buy7/Label").gameObject.GetComponent<UILabel>().text = "купить";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_8/buy8/Label").gameObject.GetComponent<UILabel>().text = "купить";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_9/buy9/Label").gameObject.GetComponent<UILabel>().text = "купить";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/buy10/Label").gameObject.GetComponent<UILabel>().text = "купить";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/buy11/Label").gameObject.GetComponent<UILabel>().text = "купить";
				
				break;
				
				case 5:
				
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/Label").gameObject.GetComponent<UILabel>().text = "Hilangkan iklan";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/Label").gameObject.GetComponent<UILabel>().text = "semua gratis";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/Label").gameObject.GetComponent<UILabel>().text = "multiplier tiga hari";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/buy1/Label").gameObject.GetComponent<UILabel>().text = "membeli";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_2/buy2/Label").gameObject.GetComponent<UILabel>().text = "membeli";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_3/buy3/Label").gameObject.GetComponent<UILabel>().text = "membeli";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_4/buy4/Label").gameObject.GetComponent<UILabel>().text = "membeli";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_5/buy5/Label").gameObject.GetComponent<UILabel>().text = "membeli";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_6/buy6/Label").gameObject.GetComponent<UILabel>().text = "membeli";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_7/buy7/Label").gameObject.GetComponent<UILabel>().text = "membeli";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_8/buy8/Label").gameObject.GetComponent<UILabel>().text = "membeli";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_9/buy9/Label").gameObject.GetComponent<UILabel>().text = "membeli";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/buy10/Label").gameObject.GetComponent<UILabel>().text = "membeli";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/buy11/Label").gameObject.GetComponent<UILabel>().text = "membeli";
				
				break;
				
				case 6:
				
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/Label").gameObject.GetComponent<UILabel>().text = "remover propagandas";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/Label").gameObject.GetComponent<UILabel>().text = "tudo gratuito";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/Label").gameObject.GetComponent<UILabel>().text = "multiplicador de três dias";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/buy1/Label").gameObject.GetComponent<UILabel>().text = "comprar";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_2/buy2/Label").gameObject.GetComponent<UILabel>().text = "comprar";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_3/buy3/Label").gameObject.GetComponent<UILabel>().text = "comprar";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_4/buy4/Label").gameObject.GetComponent<UILabel>().text = "comprar";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_5/buy5/Label").gameObject.GetComponent<UILabel>().text = "comprar";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_6/buy6/Label").gameObject.GetComponent<UILabel>().text = "comprar";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_7/buy7/Label").gameObject.GetComponent<UILabel>().text = "comprar";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_8/buy8/Label").gameObject.GetComponent<UILabel>().text = "comprar";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_9/buy9/Label").gameObject.GetComponent<UILabel>().text = "comprar";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/buy10/Label").gameObject.GetComponent<UILabel>().text = "comprar";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/buy11/Label").gameObject.GetComponent<UILabel>().text = "comprar";
				
				break;
				
				// This is the last handled code. Its break ends the switch, and no other value
				// writes to the prompt.
				case 8:
				
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/Label").gameObject.GetComponent<UILabel>().text = "remove ads";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/Label").gameObject.GetComponent<UILabel>().text = "omnia libera";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/Label").gameObject.GetComponent<UILabel>().text = "multiplicator tres dies";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/buy1/Label").gameObject.GetComponent<UILabel>().text = "buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_2/buy2/Label").gameObject.GetComponent<UILabel>().text = "buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_3/buy3/Label").gameObject.GetComponent<UILabel>().text = "buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_4/buy4/Label").gameObject.GetComponent<UILabel>().text = "buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_5/buy5/Label").gameObject.GetComponent<UILabel>().text = "buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_6/buy6/Label").gameObject.GetComponent<UILabel>().text = "buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_7/buy7/Label").gameObject.GetComponent<UILabel>().text = "buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_8/buy8/Label").gameObject.GetComponent<UILabel>().text = "buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_9/buy9/Label").gameObject.GetComponent<UILabel>().text = "buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_10/buy10/Label").gameObject.GetComponent<UILabel>().text = "buy";
				buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_11/buy11/Label").gameObject.GetComponent<UILabel>().text = "buy";
				
				break;
	}
}
/// <summary>
/// Localizes the message and the button caption of the sry_panel2 dialog. Unlike the other three
/// methods, this one also has cases for codes 7 and 9, so it covers every code from 1 to 9.
/// </summary>
void sry_panel2_language(){
	// Reads the key again on each call. Saving a new language code and calling this method again
	// updates the dialog without any other setup.
	switch (PlayerPrefs.GetInt("selectLanguage")) 
	{
				
				case 1://english
				
				// The message label is reached in two steps: first the child sryBg, then its child
				// lbl. The button caption combines the path sryBg/no_btn with a second lookup of
				// Label. In either form, a missing name in the chain returns null and the
				// following access throws.
				sry_panel2.transform.FindChild("sryBg").transform.FindChild("lbl").gameObject.GetComponent<UILabel>().text = "Item Already Owned !";
				// The caption is written to the Label under no_btn. The message in lbl is set
				// first, so a missing button node leaves the message already translated.
				sry_panel2.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "OK";

				break;
				
				case 2://spanish
				
					sry_panel2.transform.FindChild("sryBg").transform.FindChild("lbl").gameObject.GetComponent<UILabel>().text = "Elemento ya poseía !";
					sry_panel2.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "De acuerdo";
				
				break;
				
				case 3://french
				
					sry_panel2.transform.FindChild("sryBg").transform.FindChild("lbl").gameObject.GetComponent<UILabel>().text = "Point possédait déjà !";
					sry_panel2.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "D'accord";
				
				break;
				
				case 4://russian
				
					sry_panel2.transform.FindChild("sryBg").transform.FindChild("lbl").gameObject.GetComponent<UILabel>().text = "Состояние уже принадлежит !";
					sry_panel2.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "ОК";
				
				break;
				
				case 5://indonesian
				
					sry_panel2.transform.FindChild("sryBg").transform.FindChild("lbl").gameObject.GetComponent<UILabel>().text = "Item Sudah Dimiliki!";
					sry_panel2.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "oke";
				
				break;
				
				case 6://brazilian
				
					sry_panel2.transform.FindChild("sryBg").transform.FindChild("lbl").gameObject.GetComponent<UILabel>().text = "O item já Possuído!";
					sry_panel2.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "Está bem";
				
				break;
				
				// Code 7 is handled only by this method. Choosing it translates this dialog while
				// the buttons, the purchase prompt and the lock labels keep their earlier text.
				case 7://thai
				
				sry_panel2.transform.FindChild("sryBg").transform.FindChild("lbl").gameObject.GetComponent<UILabel>().text = "รายการเจ้าของแล้ว !";
				sry_panel2.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "ตกลง";
				
				break;
				
				case 8://latin
				
				sry_panel2.transform.FindChild("sryBg").transform.FindChild("lbl").gameObject.GetComponent<UILabel>().text = "Item iam possederint, !";
				sry_panel2.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "consentio";
				
				break;
				
				// Code 9 likewise appears only in this method, with the same effect on the other
				// panels.
				case 9://chinese
				
				sry_panel2.transform.FindChild("sryBg").transform.FindChild("lbl").gameObject.GetComponent<UILabel>().text = "项目已经拥有 !";
				sry_panel2.transform.FindChild("sryBg/no_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = "好";
				
				break;
	}
}
/// <summary>
/// Writes the unlock hint onto each lock overlay in item_locks_beach. The level number in the text
/// is not held in code. It is taken from each overlay's GameObject name, so the object names in the
/// scene carry that data.
/// </summary>
void lockedScreenMode1_island3language(){
	// Codes 7, 9, 0 and any other unlisted value are not handled, so the lock labels stay
	// unchanged for them.
	switch (PlayerPrefs.GetInt("selectLanguage")) 
	{
				
				case 1://english
				
				
				// The bound 12 is fixed. item_locks_beach must hold at least twelve entries, or
				// indexing past its end throws an out-of-range exception. Entries beyond index 11
				// are never labelled.
				for(int i=0; i<12; i++)
				{
				// Replace removes every occurrence of "locked_", not just a leading one. For
				// example, an object named "locked_7" becomes "7" and the label reads "Unlocks in
				// level 7". A name without the substring is used whole, so "lock7" would show as
				// "Unlocks in level lock7".
				string truncatedString = (item_locks_beach[i].name).Replace("locked_", string.Empty);
				// Each overlay needs a direct child named lockLabel that carries a UILabel. The
				// number is appended directly after the prefix, so the prefix needs its trailing
				// space for the words to stay apart.
				item_locks_beach[i].transform.FindChild("lockLabel").gameObject.GetComponent<UILabel>().text = "Unlocks in level "+truncatedString;
				}

				break;
				
				case 2://espanish
				
				// Every case repeats the same loop and name stripping; only the text placed before
				// the number differs. A change to the naming rule or the count has to be made in
				// all seven loops.
				for(int i=0; i<12; i++)
				{
				string truncatedString = (item_locks_beach[i].name).Replace("locked_", string.Empty);
				// The Spanish prefix is followed by the same stripped name. An object named
				// "locked_12" gives "desbloquea en nivel 12".
				item_locks_beach[i].transform.FindChild("lockLabel").gameObject.GetComponent<UILabel>().text = "desbloquea en nivel "+truncatedString;
				}
				
				break;
				
				case 3://french
				
				for(int i=0; i<12; i++)
				{
				// The loop variable and truncatedString are local to each case's loop, so the
				// cases share no state apart from the overlay array itself.
				string truncatedString = (item_locks_beach[i].name).Replace("locked_", string.Empty);
				item_locks_beach[i].transform.FindChild("lockLabel").gameObject.GetComponent<UILabel>().text = "déverrouille en Niveau "+truncatedString;
				}
				
				break;
				
				case 4://russian
				
				for(int i=0; i<12; i++)
				{
				string truncatedString = (item_locks_beach[i].name).Replace("locked_", string.Empty);
				item_locks_beach[i].transform.FindChild("lockLabel").gameObject.GetComponent<UILabel>().text = "разблокирует в уровень "+truncatedString;
				}
				
				break;
				
				case 5://indonesian
				
				for(int i=0; i<12; i++)
				{
				string truncatedString = (item_locks_beach[i].name).Replace("locked_", string.Empty);
				item_locks_beach[i].transform.FindChild("lockLabel").gameObject.GetComponent<UILabel>().text = "Membuka di Tingkat "+truncatedString;
				}
				
				break;
				
				case 6://brazilian
				
				for(int i=0; i<12; i++)
				{
				string truncatedString = (item_locks_beach[i].name).Replace("locked_", string.Empty);
				item_locks_beach[i].transform.FindChild("lockLabel").gameObject.GetComponent<UILabel>().text = "desbloqueia no Nível "+truncatedString;
				}
				
				break;
				
				// This is the last handled code. It uses the same twelve-entry loop and the same
				// name stripping as the cases above it.
				case 8:
				
				for(int i=0; i<12; i++)
				{
				string truncatedString = (item_locks_beach[i].name).Replace("locked_", string.Empty);
				// As in the other cases, the text is the fixed prefix plus the stripped object
				// name. An object named "locked_3" shows "in reserat level 3".
				item_locks_beach[i].transform.FindChild("lockLabel").gameObject.GetComponent<UILabel>().text = "in reserat level "+truncatedString;
				}
				
				break;
				
				}
}
}
