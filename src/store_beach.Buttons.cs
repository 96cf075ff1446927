/*
 * Runs the beach store's UI and its Google Play purchase flow through the Prime31 GoogleIAB
 * plugin. Button handlers open and close prompts and start purchases. Each purchase first asks the
 * plugin to consume the full SKU list. Update polls static flags raised elsewhere
 * (StoreManagerScript, GoogleIABEventListener, manager) to apply completed purchases to
 * PlayerPrefs and the UI, and it hides upgrade rows once their PlayerPrefs keys exist. Prompts
 * close in two steps: an animator "exit" bool is set, then a coroutine waits before deactivating
 * the panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Prime31;

public partial class store_beach : MonoBehaviour {

	/// <summary>
	/// Runs every frame. Besides refreshing the UI, it reads and clears one-shot static flags, so
	/// each purchase result is applied exactly once, on the first frame after the flag is raised.
	/// </summary>
	void Update( ){
		// When the store is shown over another scene rather than as the store_beach scene, the
		// stock counts in both label sets are reread from PlayerPrefs each frame while the food
		// tab is open.
		if( Application.loadedLevelName != "store_beach" ){
			if( food_panel.activeSelf ){

				eggAmountLbl.text = PlayerPrefs.GetInt("eggCount_beach").ToString( );
				sandwichAmountLbl.text = PlayerPrefs.GetInt("sandwichCount_beach").ToString( );
				fruitAmountLbl.text = PlayerPrefs.GetInt("fruitCount_beach").ToString( );
				eggAmountLbl_list.text = PlayerPrefs.GetInt("eggCount_beach").ToString( );
				sandwichAmountLbl_list.text = PlayerPrefs.GetInt("sandwichCount_beach").ToString( );
				fruitAmountLbl_list.text = PlayerPrefs.GetInt("fruitCount_beach").ToString( );
			}
			else if ( machine_panel.activeSelf ){
				
			}
		}
		// Hides the buy10 row once the "3x_activated" key exists, so it cannot be bought again
		// while that key remains.
		if( PlayerPrefs.HasKey("3x_activated") && buyCashPrompt.activeSelf){
			GameObject CoinUpgradePrompt = buyCashPrompt.transform.FindChild("buyCashBg").transform.FindChild("buycashPrompt").transform.FindChild("Scroll View").transform.FindChild("UIGrid").transform.FindChild("buy_10").transform.FindChild("buy10").gameObject;
			CoinUpgradePrompt.SetActive(false);
		}
		// The buy9 row is hidden once "activeDate" has been written, which happens when the coin
		// blast purchase is applied below.
		if( PlayerPrefs.HasKey("activeDate") && buyCashPrompt.activeSelf){
			GameObject CoinUpgradePrompt = buyCashPrompt.transform.FindChild("buyCashBg").transform.FindChild("buycashPrompt").transform.FindChild("Scroll View").transform.FindChild("UIGrid").transform.FindChild("buy_9").transform.FindChild("buy9").gameObject;
			CoinUpgradePrompt.SetActive(false);
		}
		// The buy11 row is hidden while the "isFreeUpgrade" flag is true.
		if( PlayerPrefsX.GetBool("isFreeUpgrade") && buyCashPrompt.activeSelf){
			GameObject CoinUpgradePrompt = buyCashPrompt.transform.FindChild("buyCashBg").transform.FindChild("buycashPrompt").transform.FindChild("Scroll View").transform.FindChild("UIGrid").transform.FindChild("buy_11").transform.FindChild("buy11").gameObject;
			CoinUpgradePrompt.SetActive(false);
		}
		// Shows the "already purchased" panel once per raised flag, because the flag is cleared
		// immediately.
		if(GoogleIABEventListener.isTransactionAlreadyDone){
			GoogleIABEventListener.isTransactionAlreadyDone=false;
			sry_panel2.SetActive(true);
		}
		// All purchase side effects below run only when this flag is set, and they run only once,
		// because it is reset first.
		if( StoreManagerScript.isOnceUpdateValue ){
			StoreManagerScript.isOnceUpdateValue = false;
			// Credits pending purchased cash into the saved total. Deleting the key afterwards
			// stops the same amount being added twice. Example: Total_Cash 1200 and ActualCash 500
			// give 1700, which is saved and shown.
			if(PlayerPrefs.HasKey("ActualCash")){
				manager.totalCash = PlayerPrefs.GetInt("Total_Cash");
				manager.totalCash += PlayerPrefs.GetInt("ActualCash");
				PlayerPrefs.DeleteKey("ActualCash");
				PlayerPrefs.SetInt("Total_Cash",manager.totalCash );
				cash_lbl.GetComponent<UILabel>( ).text = PlayerPrefs.GetInt("Total_Cash").ToString( );
				StoreManagerScript.ActualCash = 0;
				// Asks the Android activity, reached through its static "ctx" field, to hide ads.
				// AndroidJavaClass only works in an Android player.
				if(StoreManagerScript.isRemoveAds){
					using (AndroidJavaClass auPluginClass = new AndroidJavaClass ("com.games.apps.main.MainPanelActivity")){
						using (AndroidJavaObject activityObj = auPluginClass.GetStatic<AndroidJavaObject> ("ctx")) {
							activityObj.Call ("hideAds", true );
						}
					}
				}
				// Reloads the store scene so it is rebuilt under the free-upgrade flag. This only
				// happens when the store is its own scene, not an overlay.
				if( PlayerPrefsX.GetBool("isFreeUpgrade")){
					if( Application.loadedLevelName == "store_beach" ){
						Application.LoadLevel("store_beach");
					}
				}
			}
			// Applies a coin blast purchase. The start dates and the day counter are written only
			// if absent, so a repeat purchase does not restart the 30-day cycle. The dates are
			// stored as DateTime.ToBinary longs formatted as strings.
			if( manager.isCoinBlastBuy ){
				manager.isCoinBlastBuy = false;
				Panel_30DayPrompt.SetActive(false);
				home.activeDate_30Days = System.DateTime.Now.Date;
				if (!PlayerPrefs.HasKey ("activeDate")) {
					PlayerPrefs.SetString ("activeDate", home.activeDate_30Days.ToBinary ( ).ToString ( ));
				}
				if (!PlayerPrefs.HasKey ("activeDateFirst")) {
					PlayerPrefs.SetString ("activeDateFirst", home.activeDate_30Days.ToBinary ( ).ToString ( ));
				}
				if( !PlayerPrefs.HasKey("currentDay")){
					home.currentDay = 1;
					PlayerPrefs.SetInt("currentDay", home.currentDay);
				}
				Panel_dailyCoinBlast.SetActive(true);
				// Shows the day as home.caldays1 plus one. For example, a caldays1 of 4 displays
				// "5".
				day_label.GetComponent<UILabel> ().text = (System.Convert.ToInt16 (home.caldays1) + 1 ).ToString() ;
			}
			// Applies the 3x purchase by setting the activation flags if they are missing,
			// resetting home.RemainingTime and scheduling a device notification.
			if( manager.is3x_24_buy ){
				if(!PlayerPrefs.HasKey("3x_activated")){
					PlayerPrefsX.SetBool("3x_activated",true);
				}
				if(!PlayerPrefs.HasKey("3x_activated_timer_stop")){
					PlayerPrefsX.SetBool("3x_activated_timer_stop",false);
				}
				manager.is3x_24_buy=false;
				home.RemainingTime = 259200;
				NotificationCalling();
			}
		}
		// The back key closes all three prompts and then runs the same exit sequence as backBtn.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			SoundController.Static.PlayStoreItemBuy ();
			free_store_prompt.SetActive (false);
			buyCashPrompt.SetActive ( false );
			scoreMultiPlier_prompt.SetActive ( false );
			extra.transform.FindChild("backBtn").gameObject.GetComponent<Animator>().enabled = true;
			StartCoroutine("scale_inOut");
		}
	}
	
	/// <summary>
	/// Switches to the food tab. It and machine_btn keep the tabs exclusive: each swaps the sprites
	/// and activates one list and panel while deactivating the other pair.
	/// </summary>
	void food_btn(){
		foodBtn.GetComponent<UI2DSprite>().sprite2D=FoodSelected;
		machineBtn.GetComponent<UI2DSprite>().sprite2D =unselected;
		Window_FoodList.SetActive( true );
		Window_MachineList.SetActive( false );
		machine_panel.SetActive( false );
		food_panel.SetActive( true );
	}
	void machine_btn(){
		foodBtn.GetComponent<UI2DSprite>().sprite2D = unselected;
		machineBtn.GetComponent<UI2DSprite>().sprite2D  =machineSelected;
		machine_panel.SetActive( true );
		food_panel.SetActive( false );

		Window_FoodList.SetActive( false );
		Window_MachineList.SetActive( true );
	}
	/// <summary>
	/// Closes the "sorry" prompts and both indicators without opening the cash store.
	/// </summary>
	void sry_noBtn(){
		prompt_indication.SetActive( false );
		prompt_indication2.SetActive( false );
		sryPrompt.SetActive( false );
		sry_panel2.SetActive( false );
	}
	/// <summary>
	/// Opens the cash purchase prompt from the "sorry" prompt.
	/// </summary>
	void sryYesBtn(){
		SoundController.Static.PlaypromptCome();
		sryPrompt.SetActive( false );
		prompt_indication.SetActive( false );
		prompt_indication2.SetActive( false );
		buyCashPrompt.SetActive( true );
		GameObject temp= buyCashPrompt.transform.FindChild("buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/amount").gameObject;
		// The hard-coded "$ 1.99" text works as a marker that the prices have not been filled in
		// yet. After the first replacement the text changes, so this block normally runs once. The
		// GooglePrice indices match positions in the ConsumeMultipleProducts list: buy_1 gets 5,
		// buy_2 to buy_6 get 0 to 4, and buy_7 to buy_11 get 12 to 16.
		if( temp.GetComponent<UILabel>().text == "$ 1.99" ){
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
		}
		buyCashPrompt.transform.FindChild("blk_bg").gameObject.SetActive(true);
	}
	/// <summary>
	/// Starts the exit animation and hides the dark backdrop at once. The panel itself is
	/// deactivated 0.6 s later by buyCashExit.
	/// </summary>
	void buyCashCancel_btn(){
		SoundController.Static.PlaypromptExit();
		buyCashAnim.SetBool("exit",true);
		buyCashPrompt.transform.FindChild("blk_bg").gameObject.SetActive(false);
		StartCoroutine("buyCashExit");
	}
	/// <summary>
	/// WaitForSeconds runs on scaled time, so this delay only passes while Time.timeScale is above
	/// zero. The same applies to every timed coroutine here.
	/// </summary>
	IEnumerator buyCashExit(){
		SoundController.Static.PlayStoreItemBuy();
		yield return new WaitForSeconds(0.6f);
		buyCashPrompt.SetActive( false );
		StopCoroutine("buyCashExit");
	}
	void score_multiplier_btn(){
		SoundController.Static.PlayStoreItemBuy();
		scoreMultiPlier_prompt.SetActive( true );
		GameObject temp = scoreMultiPlier_prompt.transform.FindChild("buyCashBg").transform.FindChild("buy_1").transform.FindChild("amount").gameObject;
		// As with the cash prompt, the "$0.99" placeholder text triggers a single fill. Rows buy_1
		// to buy_6 take GooglePrice 6 to 11, which line up with the six multiplier packs in the
		// SKU list.
		if( temp.GetComponent<UILabel>().text == "$0.99" ){
			scoreMultiPlier_prompt.transform.FindChild("buyCashBg").transform.FindChild("buy_1").transform.FindChild("amount").gameObject.GetComponent<UILabel>().text =StoreManagerScript.GooglePrice[6];
			scoreMultiPlier_prompt.transform.FindChild("buyCashBg").transform.FindChild("buy_2").transform.FindChild("amount").gameObject.GetComponent<UILabel>().text =StoreManagerScript.GooglePrice[7];
			scoreMultiPlier_prompt.transform.FindChild("buyCashBg").transform.FindChild("buy_3").transform.FindChild("amount").gameObject.GetComponent<UILabel>().text =StoreManagerScript.GooglePrice[8];
			scoreMultiPlier_prompt.transform.FindChild("buyCashBg").transform.FindChild("buy_4").transform.FindChild("amount").gameObject.GetComponent<UILabel>().text =StoreManagerScript.GooglePrice[9];
			scoreMultiPlier_prompt.transform.FindChild("buyCashBg").transform.FindChild("buy_5").transform.FindChild("amount").gameObject.GetComponent<UILabel>().text =StoreManagerScript.GooglePrice[10];
			scoreMultiPlier_prompt.transform.FindChild("buyCashBg").transform.FindChild("buy_6").transform.FindChild("amount").gameObject.GetComponent<UILabel>().text =StoreManagerScript.GooglePrice[11];
		}
		scoreMultiPlier_prompt.transform.FindChild("blk_bg").gameObject.SetActive(true);

	}
	void mulitplierCancel_btn(){
		SoundController.Static.PlaypromptExit();
		multipler_anim.SetBool("exit",true);
		scoreMultiPlier_prompt.transform.FindChild("blk_bg").gameObject.SetActive(false);
		StartCoroutine("multiplier_co");
	}
	IEnumerator multiplier_co(){
		SoundController.Static.PlayStoreItemBuy();
		yield return new WaitForSeconds(0.6f);
		scoreMultiPlier_prompt.SetActive( false );
		StopCoroutine("multiplier_co");
	}
	void backBtn(){
		SoundController.Static.Play_btnSound();
		extra.transform.FindChild("backBtn").gameObject.GetComponent<Animator>().enabled = true;
		StartCoroutine("scale_inOut");
	}
	/// <summary>
	/// Fades out and animates the store, then leaves it after 0.3 s. In the store_beach scene it
	/// loads the level screen or home, depending on where the store was entered from. Over gameplay
	/// it instead deactivates this object, reloads the cash total and freezes time with timeScale
	/// 0.
	/// </summary>
	IEnumerator scale_inOut(){
		extra.GetComponent<TweenAlpha>().PlayReverse();
		extraAnim.SetBool("exit",true);
		yield return new WaitForSeconds(0.3f);
		if( Application.loadedLevelName == "store_beach" ){
			if( beachLevelScreen.isFromLevelScreen ){
				Application.LoadLevel("LevelScreen_beach");
			}
			else{
				Application.LoadLevel("home");
			}
			// The flag is cleared after the branch so that the next store visit defaults to
			// returning home.
			beachLevelScreen.isFromLevelScreen = false;
		}
		else{
			loadLevels_beach.isStoreOpenInGamePlay = false;
			isStoreOpened = true;
			manager.totalCash = PlayerPrefs.GetInt("Total_Cash");
			gameObject.SetActive(false);
			extraAnim.SetBool("exit",false);
			Time.timeScale = 0f;
		}
		// Turns off the back button animator that backBtn or the Escape key turned on.
		extra.transform.FindChild("backBtn").gameObject.GetComponent<Animator>().enabled = false;
		StopCoroutine("scale_inOut");
	}
	void free_storeBtn(){
		free_store_prompt.SetActive( true );
		// The free store price uses GooglePrice 16, the same index as the buy_11 row.
		free_store_prompt.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text =StoreManagerScript.GooglePrice[16];
	}
	void free_store_crossBtn(){
		free_store_prompt_anim.SetBool("exit",true);
		StartCoroutine("free_store_cross_anim_");
	}
	IEnumerator free_store_cross_anim_(){
		yield return new WaitForSeconds(0.3f);
		free_store_prompt.SetActive( false );
		StopCoroutine("free_store_cross_anim_");
	}
	/// <summary>
	/// Each purchase handler has the same shape: consume the SKU list, then request one SKU. The
	/// payload string is passed as is to GoogleIAB.purchaseProduct.
	/// </summary>
	void buy_free_store(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.freestore", "payload that gets stored and returned");
		free_store_prompt.SetActive( false );
	}
	void multiplier_3x_buy(){
		multiplier_prompt_3x.SetActive( false );
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.3xmultiplieronce", "payload that gets stored and returned");
	}
	/// <summary>
	/// Both coroutines start together. prompt_exit_anim closes the 30-day and daily panels after
	/// 0.3 s, while buy_30Day_anim credits the reward.
	/// </summary>
	void daily_coinBlast_claim_btn(){
		SoundController.Static.PlayStar();
		coinBlastPrompt_anim.SetBool("exit",true);
		StartCoroutine("prompt_exit_anim");
		StartCoroutine("buy_30Day_anim");
	}
	/// <summary>
	/// Counts the label up for effect, then saves the real reward. The loop runs for steps 0
	/// through 10, 11 passes of +10 each. For example, a label of 500 reaches 610, and then a saved
	/// Total_Cash of 1000 becomes 8000 and is displayed.
	/// </summary>
	IEnumerator buy_30Day_anim(){
		SoundController.Static.PlayStar();
		manager.totalCash = PlayerPrefs.GetInt("Total_Cash");
		// The label must hold a plain integer, or Convert.ToInt32 throws and the reward is never
		// saved.
		int shownCash=System.Convert.ToInt32( cash_lbl.GetComponent<UILabel>().text );
		int step=0;
		while( step<=10 ){
			// WaitForSeconds(0f) just yields, so each tick of the count-up lasts about one frame.
			yield return new WaitForSeconds(0f);
			shownCash=shownCash+10;
			cash_lbl.GetComponent<UILabel>().text =shownCash.ToString();
			step++;
		}
		// Rereads Total_Cash before adding 7000, so the saved total, not the animated label,
		// decides the result.
		manager.totalCash = PlayerPrefs.GetInt("Total_Cash");
		manager.totalCash += 7000;
		PlayerPrefs.SetInt("Total_Cash",manager.totalCash);
		cash_lbl.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Total_Cash").ToString( );
		StopCoroutine("buy_30Day_anim");
	}
	void btn_30_days(){
		Panel_30DayPrompt.SetActive(true);
		// The 30-day prompt shows GooglePrice 14, the coinblast position in the SKU list.
		Panel_30DayPrompt.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[14];
	}
	void cross_btn_1(){
		SoundController.Static.PlaypromptExit();
		prompt_30_day_anim.SetBool("exit",true);
		StartCoroutine("prompt_exit_anim");
	}
	/// <summary>
	/// Deactivates both the 30-day prompt and the daily coin blast panel, whichever of them is
	/// open.
	/// </summary>
	IEnumerator prompt_exit_anim(){
		yield return new WaitForSeconds(0.3f);
		Panel_30DayPrompt.SetActive(false);
		Panel_dailyCoinBlast.SetActive(false);
	}
	void multiplier3X_btn(){
		multiplier_prompt_3x.SetActive(true);
		// The one-time 3x prompt shows GooglePrice 15, the 3xmultiplieronce position.
		multiplier_prompt_3x.transform.FindChild("amount").gameObject.GetComponent<UILabel>().text = StoreManagerScript.GooglePrice[15];
	}
	void multiplier3x_crossBtn(){
		prompt_3x_oneDay_anim.SetBool("exit",true);
		StartCoroutine("multiplier3X_exit");
	}
	IEnumerator multiplier3X_exit(){
		yield return new WaitForSeconds(0.3f);
		multiplier_prompt_3x.SetActive(false);
		StopCoroutine("multiplier3X_exit");
	}
	void coin_blast(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.coinblast", "payload that gets stored and returned");
	}
	/// <summary>
	/// Schedules a local notification through the Android activity's setupNotification. It passes a
	/// title, a message, a long value and a fixed set of int and bool arguments in the order that
	/// method expects.
	/// </summary>
	void NotificationCalling(){
		using (AndroidJavaClass auPluginClass = new AndroidJavaClass ("com.games.apps.main.MainPanelActivity")){
			using (AndroidJavaObject activityObj = auPluginClass.GetStatic<AndroidJavaObject> ("ctx")) {
				activityObj.Call ("setupNotification", "Beach Reastaurant Master Chef", "3X multiplier is deactivated now", (long)295200, 1, false, true , false, false, true, string.Empty );
			}
		}
	}

	void buyCash1(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.pack1", "payload that gets stored and returned");
	}
	void buyCash2(){
		ConsumeMultipleProducts( );	
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.pack2", "payload that gets stored and returned");
	}
	void buyCash3(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.pack3", "payload that gets stored and returned");
	}
	void buyCash4(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.pack4", "payload that gets stored and returned");
	}
	void buyCash5(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.pack5", "payload that gets stored and returned");
	}
	void buyCash6(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.removeads", "payload that gets stored and returned");
	}
	void buyCash7(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.pack6", "payload that gets stored and returned");
	}
	void buyCash8(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.pack7", "payload that gets stored and returned");
	}
	void x_2_btn(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.2xmultiplierpack", "payload that gets stored and returned");
	}
	void x_3_btn(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.3xmultiplierpack", "payload that gets stored and returned");
	}
	void x_5_btn(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.5xmultiplierpack", "payload that gets stored and returned");
	}
	void x_10_btn(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.10xmultiplierpack", "payload that gets stored and returned");
	}
	void x_50_btn(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.50xmultiplierpack", "payload that gets stored and returned");
	}
	void x_100_btn(){
		ConsumeMultipleProducts( );
		GoogleIAB.purchaseProduct ("crazygames.games.brcm.100xmultiplierpack", "payload that gets stored and returned");
	}

	/// <summary>
	/// Asks Google Play billing to consume every listed SKU. Consuming releases owned items so the
	/// same consumable can be bought again. The handlers call this before each purchase request, so
	/// a previously owned SKU does not block the new one.
	/// </summary>
	private void ConsumeMultipleProducts(){
		var skusToConsume = new string[]
		{
			"crazygames.games.brcm.pack1",
			"crazygames.games.brcm.pack2",
			"crazygames.games.brcm.pack3",
			"crazygames.games.brcm.pack4",
			"crazygames.games.brcm.pack5",
			"crazygames.games.brcm.removeads",
			"crazygames.games.brcm.2xmultiplierpack",
			"crazygames.games.brcm.3xmultiplierpack",
			"crazygames.games.brcm.5xmultiplierpack",
			"crazygames.games.brcm.10xmultiplierpack",
			"crazygames.games.brcm.50xmultiplierpack",
			"crazygames.games.brcm.100xmultiplierpack",
			"crazygames.games.brcm.pack6",
			"crazygames.games.brcm.pack7",
			"crazygames.games.brcm.coinblast",
			"crazygames.games.brcm.3xmultiplieronce",
			"crazygames.games.brcm.freestore",
			"crazygames.games.brcm.manager1"
		};
		GoogleIAB.consumeProducts( skusToConsume );
	}

	/// <summary>
	/// Localizes the daily coin blast panel's two labels. selectLanguage values 1 to 9 choose a
	/// language. Any other value, including the 0 that GetInt returns for a missing key, leaves the
	/// existing text unchanged.
	/// </summary>
	void Panel_dailyCoinBlast_language(){
		switch (PlayerPrefs.GetInt ("selectLanguage")) {
		case 1:
			Panel_dailyCoinBlast.transform.FindChild ("Label").GetComponent<UILabel> ().text ="Day";
			Panel_dailyCoinBlast.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="Claim";
			break;
		case 2:
			Panel_dailyCoinBlast.transform.FindChild ("Label").GetComponent<UILabel> ().text ="Día";
			Panel_dailyCoinBlast.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="Reclamación";
			break;
		case 3:
			Panel_dailyCoinBlast.transform.FindChild ("Label").GetComponent<UILabel> ().text ="journée";
			Panel_dailyCoinBlast.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="revendication";
			break;
		case 4:
			Panel_dailyCoinBlast.transform.FindChild ("Label").GetComponent<UILabel> ().text ="День";
			Panel_dailyCoinBlast.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="Запрос";
			break;
		case 5:
			Panel_dailyCoinBlast.transform.FindChild ("Label").GetComponent<UILabel> ().text ="Hari";
			Panel_dailyCoinBlast.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="klaim";
			break;
		case 6:
			Panel_dailyCoinBlast.transform.FindChild ("Label").GetComponent<UILabel> ().text ="Dia";
			Panel_dailyCoinBlast.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="reivindicação";
			break;
		case 7:
			Panel_dailyCoinBlast.transform.FindChild ("Label").GetComponent<UILabel> ().text ="วัน";
			Panel_dailyCoinBlast.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="ข้อเรียกร้อง";
			break;
		case 8:
			Panel_dailyCoinBlast.transform.FindChild ("Label").GetComponent<UILabel> ().text ="Dies";
			Panel_dailyCoinBlast.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="sibi";
			break;
		case 9:
			Panel_dailyCoinBlast.transform.FindChild ("Label").GetComponent<UILabel> ().text ="日";
			Panel_dailyCoinBlast.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="要求";
			break;
		}
	}

	/// <summary>
	/// Localizes the free store prompt's description and buy label. The language values and the
	/// fallback follow the same scheme as Panel_dailyCoinBlast_language.
	/// </summary>
	void free_store_prompt_language(){
		switch (PlayerPrefs.GetInt ("selectLanguage")) {
		case 1:
			free_store_prompt.transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="Get all items free in store";
			free_store_prompt.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="Buy";
			break;
		case 2:
			free_store_prompt.transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="Obtener todos los artículos en la tienda libre de";
			free_store_prompt.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="comprar";
			break;
		case 3:
			free_store_prompt.transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="Obtenez tous les articles gratuitement en magasin";
			free_store_prompt.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="Acheter";
			break;
		case 4:
			free_store_prompt.transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="Получить все элементы размещаются в магазине";
			free_store_prompt.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="купить";
			break;
		case 5:
			free_store_prompt.transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="Dapatkan semua item gratis di toko";
			free_store_prompt.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="membeli";
			break;
		case 6:
			free_store_prompt.transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="Obter todos os itens livre na loja";
			free_store_prompt.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="comprar";
			break;
		case 7:
			free_store_prompt.transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="ได้รับรายการฟรีทั้งหมดในร้าน";
			free_store_prompt.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="ซื้อ";
			break;
		case 8:
			free_store_prompt.transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="Omnia libera items in copia";
			free_store_prompt.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="buy";
			break;
		case 9:
			free_store_prompt.transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="获取所有物品在商店免费";
			free_store_prompt.transform.FindChild ("buy_btn").transform.FindChild ("Label").gameObject.GetComponent<UILabel> ().text ="购买";
			break;
		}
	}
}
