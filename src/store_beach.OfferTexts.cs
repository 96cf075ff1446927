/*
 * Sets the visible text of three store purchase prompts to one of nine languages, chosen by the
 * integer stored under the PlayerPrefs key "selectLanguage". Each method reads that key once,
 * switches on it, and in the matching case walks from its prompt root down the transform hierarchy
 * by child name to a UILabel, then assigns a literal string. Each method touches only its own root
 * field, so the three can be called in any order and any number of times, each call overwriting
 * the same labels. Values 1 to 9 stand for English, Spanish, French, Russian,
 * Indonesian/Malaysian, Portuguese, Thai, Latin and Chinese. Any other value, including the 0 that
 * PlayerPrefs.GetInt returns for a missing key, matches no case and leaves every label showing its
 * previous text.
 */
using UnityEngine;

public partial class store_beach : MonoBehaviour {

   

	/// <summary>
	/// Root of the multiplier offer list used by scoreMultiplierPrompt_language, which expects a
	/// direct child named buyCashBg holding buy_1 to buy_6. It must reference an object before that
	/// method runs; if the field is null, the first FindChild call throws a NullReferenceException.
	/// </summary>
	GameObject scoreMultiPlier_prompt;
	/// <summary>
	/// Root of the 30-day coin offer used by panel_30DayPrompt_language, which expects direct
	/// children Label, buy_btn and bg, each of the last two holding its own Label child. It must be
	/// set before that method runs.
	/// </summary>
	GameObject Panel_30DayPrompt;
	/// <summary>
	/// Root of the timed 3x offer used by multiplier_prompt_3x_language, which expects direct
	/// children Label and buy_btn, with a Label inside buy_btn. It must be set before that method
	/// runs.
	/// </summary>
	GameObject multiplier_prompt_3x;
	/// <summary>
	/// Translates the two texts of the 3x prompt: the description on its own Label child and the
	/// caption on the Label inside buy_btn. In every case the description is written first, so if
	/// buy_btn or its Label is missing, the description has already changed when the lookup throws.
	/// </summary>
	void multiplier_prompt_3x_language(){
		
		// The key is read on every call rather than cached, so calling again after the stored
		// language changes applies the new value to the same labels.
		switch (PlayerPrefs.GetInt ("selectLanguage")) {
		case 1:
			// Transform.FindChild looks for a child with exactly this name and returns null when
			// there is none. The .gameObject access that follows then throws, and the .text
			// assignment throws if the child has no UILabel component.
			multiplier_prompt_3x.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiply all future earnings by 3 times for 3 days";
			multiplier_prompt_3x.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Buy";
			//english
			break;
			
		// Spanish, value 2. Both texts go to the same two paths as in case 1, so the prompt layout
		// is identical in every language and only the strings differ.
		case 2:
			multiplier_prompt_3x.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos los ingresos futuros por 3 veces durante 3 días";
			multiplier_prompt_3x.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//spain
			break;
		case 3:
			multiplier_prompt_3x.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplier les revenus futurs par 3 fois pendant 3 jours";
			multiplier_prompt_3x.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Acheter";	
			//French
			break;
		case 4:
			multiplier_prompt_3x.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Умножьте все будущие доходы от 3 раза в течение 3 дней";
			multiplier_prompt_3x.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="купить";
			//russia
			break;
		case 5:
			multiplier_prompt_3x.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Mengalikan semua laba masa depan dengan 3 kali selama 3 hari";
			multiplier_prompt_3x.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="membeli";
			//Indonesia/malaysia
			break;
		case 6:
			multiplier_prompt_3x.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos os lucros futuros por 3 vezes por 3 dias";
			multiplier_prompt_3x.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//portuguese
			break;
		case 7:
			multiplier_prompt_3x.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="คูณรายได้ในอนาคตทั้งหมด 3 ครั้งเป็นเวลา 3 วัน";
			multiplier_prompt_3x.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="ซื้อ";
			//thai
			break;
		case 8:
			// In the Latin case both 3s of the description are written as the Roman numeral III,
			// and the caption is the lowercase English word buy. Case 8 of the other two methods
			// uses the same caption.
			multiplier_prompt_3x.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Ducantur omnia futura merita in III tempora III dies";
			multiplier_prompt_3x.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="buy";
			//latin
			break;
		case 9:
			// Chinese, value 9, is the highest value handled. A value above 9 falls through the
			// switch without a default, so the labels keep whatever text they had before the call.
			multiplier_prompt_3x.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="乘以3倍的所有未来收益3天";
			multiplier_prompt_3x.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="购买";
			//chinese
			break;
			
		}
	}
	/// <summary>
	/// Translates the three texts of the 30-day coin offer: the description Label, the buy_btn
	/// caption, and the total shown on bg's Label. As in the other methods, nothing is written for
	/// a stored value outside 1 to 9.
	/// </summary>
	void panel_30DayPrompt_language(){
		// Cases 1 to 9 pair with the same languages as in multiplier_prompt_3x_language, so one
		// stored value puts all three prompts in the same language once each method has run.
		switch (PlayerPrefs.GetInt ("selectLanguage")) {
		case 1:
			// The description states the daily amount and the period. The bg label written two
			// lines below shows the total for the whole period.
			Panel_30DayPrompt.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Get 7000 coins daily for 30 days.";
			Panel_30DayPrompt.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Buy";
			// The total is the daily amount times the number of days: 7000 × 30 = 210000. It is a
			// literal in every case, so changing either number in a description means editing this
			// figure by hand in all nine cases.
			Panel_30DayPrompt.transform.FindChild("bg").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="210000 Coins";
			break;
			
		case 2:
			Panel_30DayPrompt.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Obtener 7000 monedas al día durante 30 días.";
			Panel_30DayPrompt.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			Panel_30DayPrompt.transform.FindChild("bg").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="210000 monedas";
			break;
		case 3:
			Panel_30DayPrompt.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Obtenir 7000 pièces par jour pendant 30 jours.";
			Panel_30DayPrompt.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Acheter";
			Panel_30DayPrompt.transform.FindChild("bg").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="210000 pièces";
			break;
		case 4:
			Panel_30DayPrompt.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Получить 7000 монет в день в течение 30 дней.";
			Panel_30DayPrompt.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="купить";
			Panel_30DayPrompt.transform.FindChild("bg").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="210000 монеты";
			break;
		case 5:
			Panel_30DayPrompt.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Dapatkan 7000 koin setiap hari selama 30 hari.";
			Panel_30DayPrompt.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="membeli";
			Panel_30DayPrompt.transform.FindChild("bg").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="210000 koin";
			break;
		case 6:
			// Portuguese, value 6. The bg total uses moedas, and the caption is comprar, the same
			// string the Spanish case writes.
			Panel_30DayPrompt.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Get 7000 moedas por dia, durante 30 dias.";
			Panel_30DayPrompt.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			Panel_30DayPrompt.transform.FindChild("bg").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="210000 moedas";
			break;
		case 7:
			Panel_30DayPrompt.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="ได้รับ 7000 เหรียญในชีวิตประจำวันเป็นเวลา 30 วัน";
			Panel_30DayPrompt.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="ซื้อ";
			Panel_30DayPrompt.transform.FindChild("bg").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="210000 เหรียญ";
			break;
		case 8:
			// In the Latin case the bg total keeps the English word Coins from case 1, and the
			// caption is the lowercase English buy.
			Panel_30DayPrompt.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Get (VII) coins dies ad XXX dies.";
			Panel_30DayPrompt.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="buy";
			Panel_30DayPrompt.transform.FindChild("bg").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="210000 Coins";
			break;
		case 9:
			Panel_30DayPrompt.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="每天获得7000金币30天。";
			Panel_30DayPrompt.transform.FindChild("buy_btn").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="购买";
			// Chinese, value 9. The bg total keeps the digits 210000, so the amount reads the same
			// across all nine cases.
			Panel_30DayPrompt.transform.FindChild("bg").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="210000 硬币";
			break;
		
		}
		
	}
	/// <summary>
	/// Translates the six tiers of the multiplier offer list under buyCashBg. Each tier buy_1 to
	/// buy_6 has a description Label and a button named buy1 whose Label gets the caption. In every
	/// language the tiers map to the factors 2, 3, 5, 10, 50 and 100 in that order, so buy_4 always
	/// describes the 10x tier. Reordering tiers or changing a factor has to be done in all nine
	/// cases.
	/// </summary>
	void scoreMultiplierPrompt_language(){
		// buyCashBg is looked up once, before the switch, and reused by every assignment. Because
		// this lookup runs even when the stored value matches no case, a prompt without a
		// buyCashBg child throws on every call, including when no language has been saved.
		GameObject buyCashBg = scoreMultiPlier_prompt.transform.FindChild ("buyCashBg").gameObject;
		// Every case writes the six descriptions first and then the six captions. A missing buy1
		// under any tier therefore throws after all descriptions and the earlier captions have
		// already been replaced.
		switch (PlayerPrefs.GetInt ("selectLanguage")) {
		// Example with selectLanguage 1: buy_3's Label reads "Multiply all future earnings by 5
		// times", and buy_3/buy1/Label reads "Buy". The other tiers follow the same pattern with
		// their own factors.
		case 1:
			//english
			//buy_1
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiply all future earnings by 2 times";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiply all future earnings by 3 times";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiply all future earnings by 5 times";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiply all future earnings by 10 times";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiply all future earnings by 50 times";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiply all future earnings by 100 times";
			//buy_1
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Buy";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Buy";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Buy";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Buy";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Buy";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Buy";
			// Cases 2 to 9 repeat these twelve assignments with other strings. Adding a seventh
			// tier means adding two lines to each of the nine cases, plus the matching child
			// objects under buyCashBg.
			break;
			
		// Spanish, value 2. The buy_1 assignment comes first here, directly after the case label,
		// with no comment in front of it.
		case 2:
			// Spanish captions are the lowercase comprar, the same word the other two methods use
			// for value 2.
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos los ingresos futuros en 2 veces";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos los ingresos futuros en 3 veces";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos los ingresos futuros en 5 veces";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos los ingresos futuros en 10 veces";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos los ingresos futuros en 50 veces";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos los ingresos futuros en 100 veces";
			//buy_1
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//spain
			break;
		// French, value 3. The caption is Acheter, matching the 3x prompt and the 30-day prompt
		// for the same value.
		case 3:
			// The factor is the only part that changes between the six French descriptions, and it
			// follows the same order 2, 3, 5, 10, 50, 100 as in English.
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplier les gains futurs de 2 fois";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplier les gains futurs de 3 fois";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplier les gains futurs de 5 fois";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplier les gains futurs de 10 fois";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplier les gains futurs de 50 fois";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplier les gains futurs de 100 fois";
			//buy_1
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Acheter";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Acheter";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Acheter";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Acheter";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Acheter";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Acheter";	
			//French
			break;
		// Russian, value 4. The captions are купить, the same word the other two methods write for
		// this value.
		case 4:
			// The Russian descriptions keep the factors as Arabic digits, so each tier's number
			// can be checked against the English case directly.
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Умножьте все будущие доходы в 2 раза";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Умножьте все будущие доходы в 3 раза";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Умножьте все будущие доходы в 5 раза";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Умножьте все будущие доходы в 10 раза";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Умножьте все будущие доходы в 50 раза";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Умножьте все будущие доходы в 100 раза";
			//buy_1
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="купить";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="купить";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="купить";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="купить";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="купить";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="купить";
			//russia
			break;
		// Indonesian/Malaysian, value 5. The captions use membeli, the same word as in case 5 of
		// the other two methods.
		case 5:
			// The factor sits just before the final word kali, in the same position in all six
			// descriptions of this case.
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Mengalikan semua laba masa depan dengan 2 kali";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Mengalikan semua laba masa depan dengan 3 kali";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Mengalikan semua laba masa depan dengan 5 kali";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Mengalikan semua laba masa depan dengan 10 kali";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Mengalikan semua laba masa depan dengan 50 kali";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Mengalikan semua laba masa depan dengan 100 kali";
			//buy_1
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="membeli";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="membeli";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="membeli";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="membeli";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="membeli";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="membeli";
			//Indonesia/malaysia
			break;
		// Portuguese, value 6. The captions are comprar, a string identical to the Spanish one,
		// written separately here and not shared.
		case 6:
			// The six Portuguese descriptions differ only in the factor, again in the order 2, 3,
			// 5, 10, 50, 100.
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos os lucros futuros por 2 vezes";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos os lucros futuros por 3 vezes";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos os lucros futuros por 5 vezes";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos os lucros futuros por 10 vezes";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos os lucros futuros por 50 vezes";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Multiplicar todos os lucros futuros por 100 vezes";
			//buy_1
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="comprar";
			//portuguese
			break;
		// Thai, value 7. The factors stay as Arabic digits inside the Thai text, so each tier
		// still reads as 2, 3, 5, 10, 50 or 100.
		case 7:
			// The Thai caption ซื้อ is the same for all six buttons and matches the caption in the
			// other two methods for value 7.
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="คูณรายได้ในอนาคตทั้งหมด 2 ครั้ง";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="คูณรายได้ในอนาคตทั้งหมด 3 ครั้ง";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="คูณรายได้ในอนาคตทั้งหมด 5 ครั้ง";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="คูณรายได้ในอนาคตทั้งหมด 10 ครั้ง";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="คูณรายได้ในอนาคตทั้งหมด 50 ครั้ง";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="คูณรายได้ในอนาคตทั้งหมด 100 ครั้ง";
			//buy_1
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="ซื้อ";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="ซื้อ";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="ซื้อ";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="ซื้อ";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="ซื้อ";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="ซื้อ";
			//thai
			break;
		// Latin, value 8. The factors are written as the Roman numerals II, III, V, X, L and C,
		// still in the order 2, 3, 5, 10, 50, 100.
		case 8:
			// Each Latin description ends with the English word earnings, and the six captions
			// below keep the lowercase English buy.
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Ducantur omnia in futurum II temporibus earnings";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Ducantur omnia in futurum III temporibus earnings";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Ducantur omnia in futurum V temporibus earnings";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Ducantur omnia in futurum X temporibus earnings";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Ducantur omnia in futurum L temporibus earnings";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="Ducantur omnia in futurum C temporibus earnings";
			//buy_1
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="buy";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="buy";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="buy";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="buy";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="buy";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="buy";
			//latin
			break;
		// Chinese, value 9, the last case. A new language needs a new case here and in the other
		// two methods; otherwise its labels keep their previous text.
		case 9:
			// The Chinese descriptions put the factor as digits before 倍, in the same tier order
			// as every other case.
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="乘以2倍的所有未来收益";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="乘以3倍的所有未来收益";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="乘以5倍的所有未来收益";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="乘以10倍的所有未来收益";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="乘以50倍的所有未来收益";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="乘以100倍的所有未来收益";
			//buy_1
			buyCashBg.transform.FindChild("buy_1").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="购买";
			//buy_2
			buyCashBg.transform.FindChild("buy_2").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="购买";
			//buy_3
			buyCashBg.transform.FindChild("buy_3").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="购买";
			//buy_4
			buyCashBg.transform.FindChild("buy_4").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="购买";
			//buy_5
			buyCashBg.transform.FindChild("buy_5").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="购买";
			//buy_6
			buyCashBg.transform.FindChild("buy_6").transform.FindChild("buy1").transform.FindChild("Label").gameObject.GetComponent<UILabel>().text="购买";
			//chinese
			break;
		
		}
		
	}
}
