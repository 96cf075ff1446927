/*
 * Runs a seven-day login bonus on the home screen and keeps its progress in PlayerPrefs. On Start
 * it reads the stamp saved under "CurDate3"; when at least one calendar day has passed, it
 * advances or resets the "currentDay" streak and opens the bonus panel. Opening the panel
 * re-stamps the date and marks past days ticked and future days covered. It also picks the day 2,
 * 4 and 6 rewards from purchase flags and saves them for the claim code. After a short delay the
 * current tick fills and a claim button appears. Claiming grants the reward, updates the coin
 * label and closes the panel.
 */
using UnityEngine;
using System.Collections;
using System;

public class daily_bonus_new : MonoBehaviour {

	/// <summary>
	/// Holds the stamp saved under "CurDate3". It is loaded in Start and overwritten with the
	/// current time each time the bonus panel opens, so day counts are measured from the last
	/// opening.
	/// </summary>
	private DateTime installationDate;
	/// <summary>
	/// Today's date at midnight, set by CheckBonus for the day difference.
	/// </summary>
	private DateTime currentDate;
	/// <summary>
	/// Label whose text is rewritten with the saved "Total_Cash" after each coin grant.
	/// </summary>
	public GameObject homeCoinLabel; 
	/// <summary>
	/// Sprites swapped into the Day_2, Day_4 and Day_6 slots to show which reward each slot will
	/// grant.
	/// </summary>
	public Sprite sandwich_img;
	public Sprite fruit_img;
	public Sprite egg_img;
	public Sprite coin_img;

	/// <summary>
	/// Found by name in Start rather than assigned in the Inspector, so an object with this exact
	/// name must be active in the scene when Start runs.
	/// </summary>
	private GameObject Panel_dailyBonus_new;
	/// <summary>
	/// Backdrop shown together with the bonus panel and hidden when it closes.
	/// </summary>
	public GameObject homeblkBg;


	/// <summary>
	/// Parent object holding the "prompt_notificationOn" child used by the notification prompt
	/// helpers.
	/// </summary>
	public GameObject Panel_thief;
	
	public static bool isShowThiefNewsPaper = false;
	/// <summary>
	/// Static so other scripts can read it; reset in Start and set true whenever CheckBonus opens
	/// the bonus panel.
	/// </summary>
	public static bool isWelcomeTutCome = false;
	/// <summary>
	/// Last answer from the Android side, written by chk_ifNotificationPromptShown.
	/// </summary>
	private bool isNotificationEnabled;

	/// <summary>
	/// Order matters here: the panel is looked up and hidden before CheckBonus may open it again.
	/// </summary>
	private void Start () {
		isWelcomeTutCome = false;

		// GameObject.Find only finds active objects, so this lookup has to happen before the panel
		// is deactivated two lines below.
		Panel_dailyBonus_new = GameObject.Find ("Panel_dailyBonus_new");
		// Hidden up front so the claim button only appears once startDailyBonus has played the
		// tick animation.
		Panel_dailyBonus_new.transform.FindChild ("claimBtnNew").gameObject.SetActive (false);
		Panel_dailyBonus_new.SetActive (false);
			
		// On the first run there is no stamp yet. The current time is saved and no bonus is
		// checked, so the first panel opens on a later calendar day.
		if (!PlayerPrefs.HasKey ("CurDate3")) {
			installationDate = DateTime.Now;
			PlayerPrefs.SetString ("CurDate3", installationDate.ToBinary().ToString());
			
		} else {
			// The stamp is stored as the string form of DateTime.ToBinary; a saved value that is
			// not a number throws here.
			long temp = Convert.ToInt64(PlayerPrefs.GetString("CurDate3"));
			installationDate = DateTime.FromBinary(temp);
			CheckBonus ();
		}
		
		// These defaults are written after CheckBonus, which only runs when a stamp already exists
		// from an earlier session. A slot choice of 3 means the coin reward.
		if(!PlayerPrefs.HasKey("currentDay")){
			PlayerPrefs.SetInt("currentDay",0);
		}
		if(!PlayerPrefs.HasKey("2ndDay")){
			PlayerPrefs.SetInt("2ndDay",3);
		}
		if(!PlayerPrefs.HasKey("4ndDay")){
			PlayerPrefs.SetInt("4ndDay",3);
		}
		if(!PlayerPrefs.HasKey("6ndDay")){
			PlayerPrefs.SetInt("6ndDay",3);
		}
	}
	
	/// <summary>
	/// Compares calendar dates only: a stamp at 23:00 and a check at 08:00 the next morning give
	/// diff.Days = 1. Exactly one day advances the streak, and two or more restart it at day 1.
	/// Zero or a negative difference, such as a clock moved back, leaves everything unchanged and
	/// the panel closed.
	/// </summary>
	private void CheckBonus(){
		currentDate = System.DateTime.Now.Date;
		System.TimeSpan diff = currentDate.Subtract(installationDate.Date);
		string totalDays=diff.Days.ToString();
		if(Convert.ToInt16(totalDays)>=1 && Convert.ToInt16(totalDays)<2){
			// Days 0 to 6 advance by one and day 7 wraps back to 1, so a streak cycles 1..7. From
			// the initial 0, the first advance lands on day 1.
			if (PlayerPrefs.GetInt ("currentDay") <= 6) {
				PlayerPrefs.SetInt ("currentDay", PlayerPrefs.GetInt ("currentDay") + 1);
			}else if(PlayerPrefs.GetInt ("currentDay") <= 7){
				PlayerPrefs.SetInt ("currentDay", 1);
			}
			isWelcomeTutCome = true;

			enable_dailyBonus();
			// Counts consecutive days with a bonus; it is set back to 0 when a day is skipped.
			PlayerPrefs.SetInt("GamePlayDayCountInRow",PlayerPrefs.GetInt("GamePlayDayCountInRow")+1);
		}else if(Convert.ToInt16(totalDays)>=2){
			PlayerPrefs.SetInt("GamePlayDayCountInRow",0);
			PlayerPrefs.SetInt("currentDay",1);

			enable_dailyBonus();
			isWelcomeTutCome = true;
		}
	}
	
	/// <summary>
	/// Shows the panel, saves a new stamp and lays out all seven day slots for the value in
	/// "currentDay". The stamp holds the full current time, but CheckBonus only compares its date
	/// part.
	/// </summary>
	private void enable_dailyBonus(){
		Panel_dailyBonus_new.SetActive (true); 
		homeblkBg.SetActive (true);

		installationDate = System.DateTime.Now;
		PlayerPrefs.SetString ("CurDate3", installationDate.ToBinary().ToString());

		// These three switches restore the look of the Day_2, Day_4 and Day_6 slots from the
		// choice saved on an earlier opening. Choices 1 and 2 are items and 3 is coins. Values
		// outside 1 to 3 leave the slot as authored. For the current day, the loop below replaces
		// this choice.
		switch (PlayerPrefs.GetInt ("2ndDay")) {
		case 1:
			Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_img").GetComponent<UI2DSprite> ().sprite2D = egg_img;
			Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_lbl").gameObject.GetComponent<UILabel> ().text = "10";
			Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_img").gameObject.GetComponent<UI2DSprite> ().width = 56;
			Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_img").gameObject.GetComponent<UI2DSprite> ().height = 38;
			break;
		case 2:
			Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_img").GetComponent<UI2DSprite> ().sprite2D = sandwich_img;
			Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_lbl").gameObject.GetComponent<UILabel> ().text = "10";
			Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_img").gameObject.GetComponent<UI2DSprite> ().width = 56;
			Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_img").gameObject.GetComponent<UI2DSprite> ().height = 38;
			break;
		case 3:
			Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_img").GetComponent<UI2DSprite> ().sprite2D = coin_img;
			Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_lbl").gameObject.GetComponent<UILabel> ().text = "75";
			Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_img").gameObject.GetComponent<UI2DSprite> ().width = 56;
			Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_img").gameObject.GetComponent<UI2DSprite> ().height = 38;
			break;
		}

		switch (PlayerPrefs.GetInt ("4ndDay")) {
		case 1:
			Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_img").GetComponent<UI2DSprite> ().sprite2D = fruit_img;
			Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_lbl").gameObject.GetComponent<UILabel> ().text = "15";
			Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_img").gameObject.GetComponent<UI2DSprite> ().width = 56;
			Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_img").gameObject.GetComponent<UI2DSprite> ().height = 38;
			break;
		case 2:
			Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_img").GetComponent<UI2DSprite> ().sprite2D = egg_img;
			Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_lbl").gameObject.GetComponent<UILabel> ().text = "15";
			Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_img").gameObject.GetComponent<UI2DSprite> ().width = 56;
			Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_img").gameObject.GetComponent<UI2DSprite> ().height = 38;
			break;
		case 3:
			Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_img").GetComponent<UI2DSprite> ().sprite2D = coin_img;
			Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_lbl").gameObject.GetComponent<UILabel> ().text = "150";
			Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_img").gameObject.GetComponent<UI2DSprite> ().width = 56;
			Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_img").gameObject.GetComponent<UI2DSprite> ().height = 38;
			break;
		}

		switch (PlayerPrefs.GetInt ("6ndDay")) {
		case 1:
			Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_img").GetComponent<UI2DSprite> ().sprite2D = fruit_img;
			Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_lbl").gameObject.GetComponent<UILabel> ().text = "20";
			Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_img").gameObject.GetComponent<UI2DSprite> ().width = 56;
			Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_img").gameObject.GetComponent<UI2DSprite> ().height = 38;
			break;
		case 2:
			Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_img").GetComponent<UI2DSprite> ().sprite2D = sandwich_img;
			Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_lbl").gameObject.GetComponent<UILabel> ().text = "20";
			Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_img").gameObject.GetComponent<UI2DSprite> ().width = 56;
			Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_img").gameObject.GetComponent<UI2DSprite> ().height = 38;
			break;
		case 3:
			Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_img").GetComponent<UI2DSprite> ().sprite2D = coin_img;
			Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_lbl").gameObject.GetComponent<UILabel> ().text = "350";
			Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_img").gameObject.GetComponent<UI2DSprite> ().width = 56;
			Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_img").gameObject.GetComponent<UI2DSprite> ().height = 38;
			break;
		}

		// Each slot falls into exactly one of three cases against currentDay. Example: on day 3,
		// days 1 and 2 show full ticks, days 4 to 7 are covered by their blkscreen, and day 3 is
		// left for fillTick to animate.
		for (int i=1; i<=7; i++) {
			if(i<PlayerPrefs.GetInt("currentDay")){
				Panel_dailyBonus_new.transform.FindChild ("Day_"+i+"/claimBtn").gameObject.SetActive(false);
				Panel_dailyBonus_new.transform.FindChild ("Day_"+i+"/blkscreen").gameObject.SetActive(false);
				Panel_dailyBonus_new.transform.FindChild ("Day_"+i+"/tick").gameObject.SetActive(true);
				// Past ticks are forced to full so that only the current day's tick animates.
				Panel_dailyBonus_new.transform.FindChild ("Day_"+i+"/tick").gameObject.GetComponent<UI2DSprite>().fillAmount = 1;
			}
			
			if(i>PlayerPrefs.GetInt("currentDay")){
				Panel_dailyBonus_new.transform.FindChild ("Day_"+i+"/claimBtn").gameObject.SetActive(false);
				Panel_dailyBonus_new.transform.FindChild ("Day_"+i+"/blkscreen").gameObject.SetActive(true);
				Panel_dailyBonus_new.transform.FindChild ("Day_"+i+"/tick").gameObject.SetActive(false);
			}
			
			// The current slot's own claimBtn stays hidden; the panel-wide claimBtnNew, shown
			// later by startDailyBonus, is the only claim button turned on here.
			if(i==PlayerPrefs.GetInt("currentDay")){
				Panel_dailyBonus_new.transform.FindChild ("Day_"+i+"/claimBtn").gameObject.SetActive(false);
				Panel_dailyBonus_new.transform.FindChild ("Day_"+i+"/blkscreen").gameObject.SetActive(false);
				// For days 2, 4 and 6 the reward is picked from purchase flags in priority order.
				// The choice is saved so that singleClaimBtn grants what the slot shows. Example:
				// on day 4 with both fruit and egg bought, fruit wins and "4ndDay" becomes 1.
				if(i==2){
					if(PlayerPrefsX.GetBool("isEggBought_beach")){
						Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_img").GetComponent<UI2DSprite>().sprite2D = egg_img;
						Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_lbl").gameObject.GetComponent<UILabel>().text = "10";
						PlayerPrefs.SetInt("2ndDay",1);
					}else if(PlayerPrefsX.GetBool("isSandwitchBought_beach")){
						Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_img").GetComponent<UI2DSprite>().sprite2D = sandwich_img;
						Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_lbl").gameObject.GetComponent<UILabel>().text = "10";
						PlayerPrefs.SetInt("2ndDay",2);
					}else{
						Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_img").GetComponent<UI2DSprite>().sprite2D = coin_img;
						Panel_dailyBonus_new.transform.FindChild ("Day_2/coin_lbl").gameObject.GetComponent<UILabel>().text = "75";
						PlayerPrefs.SetInt("2ndDay",3);
					}
				}else if(i==4){
					if(PlayerPrefsX.GetBool("isFruitBought_beach")){
						Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_img").GetComponent<UI2DSprite>().sprite2D = fruit_img;
						Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_lbl").gameObject.GetComponent<UILabel>().text = "15";
						PlayerPrefs.SetInt("4ndDay",1);
					}else if(PlayerPrefsX.GetBool("isEggBought_beach")){
						Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_img").GetComponent<UI2DSprite>().sprite2D = egg_img;
						Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_lbl").gameObject.GetComponent<UILabel>().text = "15";
						PlayerPrefs.SetInt("4ndDay",2);
					}else{
						Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_img").GetComponent<UI2DSprite>().sprite2D = coin_img;
						Panel_dailyBonus_new.transform.FindChild ("Day_4/coin_lbl").gameObject.GetComponent<UILabel>().text = "150";
						PlayerPrefs.SetInt("4ndDay",3);
					}
				}else if(i==6){
					if(PlayerPrefsX.GetBool("isFruitBought_beach")){
						Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_img").GetComponent<UI2DSprite>().sprite2D = fruit_img;
						Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_lbl").gameObject.GetComponent<UILabel>().text = "20";
						PlayerPrefs.SetInt("6ndDay",1);
					}else if(PlayerPrefsX.GetBool("isSandwitchBought_beach")){
						Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_img").GetComponent<UI2DSprite>().sprite2D = sandwich_img;
						Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_lbl").gameObject.GetComponent<UILabel>().text = "20";
						PlayerPrefs.SetInt("6ndDay",2);
					}else{
						Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_img").GetComponent<UI2DSprite>().sprite2D = coin_img;
						Panel_dailyBonus_new.transform.FindChild ("Day_6/coin_lbl").gameObject.GetComponent<UILabel>().text = "350";
						PlayerPrefs.SetInt("6ndDay",3);
					}
				}
				
			}
		}
		
		StartCoroutine ("startDailyBonus");
	}

	/// <summary>
	/// Waits 0.7 s, fills the current day's tick, then after another 0.5 s shows claimBtnNew, so
	/// the button appears about 1.2 s after the panel opens.
	/// </summary>
	IEnumerator startDailyBonus(){
		yield return new WaitForSeconds (0.7f);
		fillTick ();
		yield return new WaitForSeconds (0.5f);
		Panel_dailyBonus_new.transform.FindChild ("claimBtnNew").gameObject.SetActive (true);
		StopCoroutine ("startDailyBonus");
	}
	
	
	/// <summary>
	/// Activates and animates the tick for the saved currentDay; any value outside 1 to 7 does
	/// nothing.
	/// </summary>
	private void fillTick(){
		switch (PlayerPrefs.GetInt("currentDay")) {
		case 1:
				Panel_dailyBonus_new.transform.FindChild ("Day_1/tick").gameObject.SetActive (true);
				StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_1/tick").gameObject));
				break;
		case 2:
				Panel_dailyBonus_new.transform.FindChild ("Day_2/tick").gameObject.SetActive (true);
				StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_2/tick").gameObject));
				break;
		case 3:
				Panel_dailyBonus_new.transform.FindChild ("Day_3/tick").gameObject.SetActive (true);
				StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_3/tick").gameObject));
				break;
		case 4:
				Panel_dailyBonus_new.transform.FindChild ("Day_4/tick").gameObject.SetActive (true);
				StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_4/tick").gameObject));
				break;
		case 5:
				Panel_dailyBonus_new.transform.FindChild ("Day_5/tick").gameObject.SetActive (true);
				StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_5/tick").gameObject));
				break;
		case 6:
				Panel_dailyBonus_new.transform.FindChild ("Day_6/tick").gameObject.SetActive (true);
				StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_6/tick").gameObject));
				break;
		case 7:
				Panel_dailyBonus_new.transform.FindChild ("Day_7/tick").gameObject.SetActive (true);
				StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_7/tick").gameObject));
				break;
		}
	}
	 
	
	/// <summary>
	/// Grants the reward for the saved currentDay, then closes the panel. Odd days give fixed
	/// coins: 50, 100, 250 and 500 for days 1, 3, 5 and 7. Days 2, 4 and 6 read the choice saved by
	/// enable_dailyBonus. Choices 1 and 2 give 10, 15 or 20 items, and choice 3 gives 75, 150 or
	/// 350 coins.
	/// </summary>
	private void singleClaimBtn(){
		switch(PlayerPrefs.GetInt("currentDay")){
		case 1:
			PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+50);
			homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
			Panel_dailyBonus_new.transform.FindChild ("Day_1/claimBtn").gameObject.SetActive(false);
			Panel_dailyBonus_new.transform.FindChild ("Day_1/tick").gameObject.SetActive(true);
			// Coin rewards are also added to "dailyBonusCoinCount"; item rewards are not.
			PlayerPrefs.SetInt("dailyBonusCoinCount",PlayerPrefs.GetInt("dailyBonusCoinCount")+50);
			
			break;
			
		case 2:
			switch(PlayerPrefs.GetInt("2ndDay")){
			case 1:
				PlayerPrefs.SetInt("eggCount_beach", PlayerPrefs.GetInt("eggCount_beach")+10);
				break;
			case 2:
				PlayerPrefs.SetInt("sandwichCount_beach", PlayerPrefs.GetInt("sandwichCount_beach")+10);
				break;
			case 3:
				PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+75);	
				PlayerPrefs.SetInt("dailyBonusCoinCount",PlayerPrefs.GetInt("dailyBonusCoinCount")+75);
				homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
				break;
			}
			Panel_dailyBonus_new.transform.FindChild ("Day_2/claimBtn").gameObject.SetActive(false);
			Panel_dailyBonus_new.transform.FindChild ("Day_2/tick").gameObject.SetActive(true);
			break;
			
		case 3:
			PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+100);
			homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
			Panel_dailyBonus_new.transform.FindChild ("Day_3/claimBtn").gameObject.SetActive(false);
			Panel_dailyBonus_new.transform.FindChild ("Day_3/tick").gameObject.SetActive(true);
			PlayerPrefs.SetInt("dailyBonusCoinCount",PlayerPrefs.GetInt("dailyBonusCoinCount")+100);
			break;
			
		case 4:
			switch(PlayerPrefs.GetInt("4ndDay")){
			case 1:
				PlayerPrefs.SetInt("fruitCount_beach", PlayerPrefs.GetInt("fruitCount_beach")+15);
				break;
			case 2:
				PlayerPrefs.SetInt("eggCount_beach", PlayerPrefs.GetInt("eggCount_beach")+15);
				break;
			case 3:
				PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+150);
				PlayerPrefs.SetInt("dailyBonusCoinCount",PlayerPrefs.GetInt("dailyBonusCoinCount")+150);
				homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
				break;
				
			}
			Panel_dailyBonus_new.transform.FindChild ("Day_4/claimBtn").gameObject.SetActive(false);
			Panel_dailyBonus_new.transform.FindChild ("Day_4/tick").gameObject.SetActive(true);
			break;
			
		case 5:
			PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+250);
			homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
			Panel_dailyBonus_new.transform.FindChild ("Day_5/claimBtn").gameObject.SetActive(false);
			Panel_dailyBonus_new.transform.FindChild ("Day_5/tick").gameObject.SetActive(true);
			PlayerPrefs.SetInt("dailyBonusCoinCount",PlayerPrefs.GetInt("dailyBonusCoinCount")+250);
			break;
			
		case 6:
			switch(PlayerPrefs.GetInt("6ndDay")){
			case 1:
				PlayerPrefs.SetInt("fruitCount_beach", PlayerPrefs.GetInt("fruitCount_beach")+20);
				break;
			case 2:
				PlayerPrefs.SetInt("sandwichCount_beach", PlayerPrefs.GetInt("sandwichCount_beach")+20);
				break;
			case 3:
				PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+350);
				PlayerPrefs.SetInt("dailyBonusCoinCount",PlayerPrefs.GetInt("dailyBonusCoinCount")+350);
				homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
				break;
				
			}
			Panel_dailyBonus_new.transform.FindChild ("Day_6/claimBtn").gameObject.SetActive(false);
			Panel_dailyBonus_new.transform.FindChild ("Day_6/tick").gameObject.SetActive(true);
			break;

		case 7:
			PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+500);
			homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
			Panel_dailyBonus_new.transform.FindChild ("Day_7/claimBtn").gameObject.SetActive(false);
			Panel_dailyBonus_new.transform.FindChild ("Day_7/tick").gameObject.SetActive(true);
			PlayerPrefs.SetInt("dailyBonusCoinCount",PlayerPrefs.GetInt("dailyBonusCoinCount")+500);
			break;
			
		}
		// The panel is closed after every call, including when currentDay is outside 1 to 7 and
		// nothing is granted.
		cross_btn_dailyBonus ();
	}
	
	/// <summary>
	/// Each claim_btnN handler grants one day's reward and animates that day's tick, without
	/// closing the panel or updating "dailyBonusCoinCount". For days 2, 4 and 6 they write to other
	/// PlayerPrefs keys than singleClaimBtn does for the same choice.
	/// </summary>
	private void claim_btn1(){
		PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+50);
		homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
		Panel_dailyBonus_new.transform.FindChild ("Day_1/claimBtn").gameObject.SetActive(false);
		Panel_dailyBonus_new.transform.FindChild ("Day_1/tick").gameObject.SetActive(true);
		StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_1/tick").gameObject));
	}
	
	/// <summary>
	/// Reads the choice saved under "2ndDay": choices 1 and 2 add 10 to an item counter, and 3 adds
	/// 75 coins and refreshes the label.
	/// </summary>
	private void claim_btn2(){
		switch(PlayerPrefs.GetInt("2ndDay")){
		case 1:
			PlayerPrefs.SetInt("triColorCake_no_newIsland", PlayerPrefs.GetInt("triColorCake_no_newIsland")+10);
			break;
		case 2:
			PlayerPrefs.SetInt("pudding_number", PlayerPrefs.GetInt("pudding_number")+10);
			break;
		case 3:
			PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+75);
			homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
			break;
		}
		
		Panel_dailyBonus_new.transform.FindChild ("Day_2/claimBtn").gameObject.SetActive(false);
		Panel_dailyBonus_new.transform.FindChild ("Day_2/tick").gameObject.SetActive(true);
		StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_2/tick").gameObject));
	}
	
	private void claim_btn3(){
		PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+100);
		homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
		Panel_dailyBonus_new.transform.FindChild ("Day_3/claimBtn").gameObject.SetActive(false);
		Panel_dailyBonus_new.transform.FindChild ("Day_3/tick").gameObject.SetActive(true);
		StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_3/tick").gameObject));
	}
	
	/// <summary>
	/// Reads "4ndDay": choices 1 and 2 add 15 to an item counter, and 3 adds 150 coins.
	/// </summary>
	private void claim_btn4(){
		switch(PlayerPrefs.GetInt("4ndDay")){
		case 1:
			PlayerPrefs.SetInt("cookie_number", PlayerPrefs.GetInt("cookie_number")+15);
			break;
		case 2:
			PlayerPrefs.SetInt("cake_number", PlayerPrefs.GetInt("cake_number")+15);
			break;
		case 3:
			PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+150);
			homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
			break;
			
		}
		Panel_dailyBonus_new.transform.FindChild ("Day_4/claimBtn").gameObject.SetActive(false);
		Panel_dailyBonus_new.transform.FindChild ("Day_4/tick").gameObject.SetActive(true);
		StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_4/tick").gameObject));
	}
	
	private void claim_btn5(){
		PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+250);
		homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
		Panel_dailyBonus_new.transform.FindChild ("Day_5/claimBtn").gameObject.SetActive(false);
		Panel_dailyBonus_new.transform.FindChild ("Day_5/tick").gameObject.SetActive(true);
		StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_5/tick").gameObject));
	}
	
	/// <summary>
	/// Reads "6ndDay": choice 1 adds 20 and choice 2 adds 15 to an item counter, and 3 adds 350
	/// coins.
	/// </summary>
	private void claim_btn6(){
		switch(PlayerPrefs.GetInt("6ndDay")){
		case 1:
			PlayerPrefs.SetInt("ciambella_no_newIsland", PlayerPrefs.GetInt("ciambella_no_newIsland")+20);
			break;
		case 2:
			PlayerPrefs.SetInt("muffin_number", PlayerPrefs.GetInt("muffin_number")+15);
			break;
		case 3:
			PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+350);
			homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
			break;
		}
		Panel_dailyBonus_new.transform.FindChild ("Day_6/claimBtn").gameObject.SetActive(false);
		Panel_dailyBonus_new.transform.FindChild ("Day_6/tick").gameObject.SetActive(true);
		StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_6/tick").gameObject));
	}
	
	private void claim_btn7(){
		PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash")+500);
		homeCoinLabel.GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("Total_Cash");
		Panel_dailyBonus_new.transform.FindChild ("Day_7/claimBtn").gameObject.SetActive(false);
		Panel_dailyBonus_new.transform.FindChild ("Day_7/tick").gameObject.SetActive(true);
		StartCoroutine(tickAnim(Panel_dailyBonus_new.transform.FindChild ("Day_7/tick").gameObject));
	}
	
	/// <summary>
	/// Fills a tick sprite by chaining itself. Each step waits 0.01 s, adds 0.1 to fillAmount and
	/// starts a fresh copy while the fill is below 1. From an empty fill this takes about ten
	/// steps; a tick that is already full ends after the first wait.
	/// </summary>
	IEnumerator tickAnim(GameObject tick){
		yield return new WaitForSeconds (0.01f);
		if (tick.GetComponent<UI2DSprite> ().fillAmount < 1) {
			
			tick.GetComponent<UI2DSprite> ().fillAmount += 0.1f;
			StartCoroutine (tickAnim (tick));
		} else if (tick.GetComponent<UI2DSprite> ().fillAmount >= 1) {
			StopCoroutine(tickAnim(tick));
		}
		
	}

	/// <summary>
	/// Closes the panel in stages. The backdrop goes at once, the Animator "exit" flag starts the
	/// exit animation, and dailyExit deactivates the panel 0.3 s later.
	/// </summary>
	private void cross_btn_dailyBonus(){
		homeblkBg.SetActive (false);
		Panel_dailyBonus_new.GetComponent<Animator> ().SetBool ("exit", true);
		StartCoroutine ("dailyExit");
    }

	/// <summary>
	/// The panel is deactivated only after the wait, because a deactivated object no longer runs
	/// its Animator and the exit animation would be cut off.
	/// </summary>
	IEnumerator dailyExit(){
        yield return new WaitForSeconds (0.3f);
		Panel_dailyBonus_new.SetActive (false);
		yield return new WaitForSeconds (0.3f);

		StopCoroutine ("dailyExit");
    }

	/// <summary>
	/// Plays the prompt chef's exit animation; prompt_notificationExit then hides the whole prompt
	/// 0.2 s later.
	/// </summary>
	private void hide_notification_promt(){
	
		Panel_thief.transform.FindChild ("prompt_notificationOn/chef").gameObject.GetComponent<Animator> ().SetBool ("exit", true);
		StartCoroutine ("prompt_notificationExit");
	}
	
	IEnumerator prompt_notificationExit(){
		yield return new WaitForSeconds (0.2f);
		Panel_thief.transform.FindChild ("prompt_notificationOn").gameObject.SetActive(false);
		StopCoroutine ("prompt_notificationExit");
	}

	/// <summary>
	/// Returns true when the Android side reports app notifications disabled and the device runs
	/// API level 19 or higher, and false in every other case. Works only on Android, since it calls
	/// into a Java activity through its static field "ctx".
	/// </summary>
	private bool chk_ifNotificationPromptShown(){
		
		// Notification Function
		using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
		{
			// Both Java handles are disposed by the using blocks once the answer is read.
			using(AndroidJavaObject activity =  unityPlayer.GetStatic<AndroidJavaObject>("ctx"))
			{
				isNotificationEnabled = activity.Call<bool>("isAppNotificationEnabled");
			}
		}
		
		// if it return false mens notification disable
		GetSDKLevel ();
		// 19 = API_LEVEL_FOR_4.4_KITKAT
		if (!isNotificationEnabled && GetSDKLevel() >= 19) {
			return true;
		} else {
			return false;
		}
	}
	
	/// <summary>
	/// Reads android.os.Build.VERSION.SDK_INT through raw JNI. The "$" in the class name is JNI
	/// notation for the nested VERSION class, and "I" is the signature of an int field.
	/// </summary>
	private static int GetSDKLevel()
	{
		IntPtr clazz = AndroidJNI.FindClass("android.os.Build$VERSION");
		IntPtr fieldID = AndroidJNI.GetStaticFieldID(clazz, "SDK_INT", "I");
		int sdkLevel = AndroidJNI.GetStaticIntField(clazz, fieldID);
		return sdkLevel;
	}
}
