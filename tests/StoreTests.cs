/*
 * Store screen tests set saved prefs or statics, open store_beach through OpenStore, then press
 * buttons as "Panel_store:handler" steps. The checks read back saved cash and counts, labels and
 * which panels are shown. The prices they expect follow from the cash left: crab 4000, ten eggs
 * 250, fish upgrades 3500 then 4500, and pan upgrades 5000, 8000 then 10000. Purchases for real
 * money go through GoogleIAB. They only hand anything out when GoogleIAB.testPays is true.
 */
using Prime31;
using UnityEngine;
using Xunit;

public class StoreTests : GameTest
{
	/// <summary>A game installed by a visit to home, with that cash, then the store opened.</summary>
	static void OpenStore(int cash)
	{
		// Home runs first so the game exists before Total_Cash is written. The store then reads
		// that value when it opens.
		Step("home");
		PlayerPrefs.SetInt("Total_Cash", cash);
		Step("store_beach");
	}

	[Fact]
	public void OpeningTheStoreShowsCashPricesStatesLocksAndThePointer()
	{
		Step("home");
		PlayerPrefs.SetInt("Total_Cash", 1234);
		// The first 9 of 45 unlock flags are set and the current level is 12. Locks 5, 7 and 9 are
		// therefore hidden, while lock 12 stays with its level label.
		bool[] unlocked = new bool[45];
		for (int i = 0; i < 9; i++)
		{
			unlocked[i] = true;
		}
		PlayerPrefsX.SetBoolArray("isUnlockMode1_beach", unlocked);
		levelController_beach.currentLevel = 12;
		Step("store_beach");

		Assert.Equal("1234", Label("total_cash1"));
		Assert.Equal("$ 1.99", Label("buyCashPrompt/buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_1/amount"));
		Assert.Equal("4000", Label("Buy_crap/buy_btn/amount"));
		Assert.False(Shown("Buy_crap/upgrade_data"));
		Assert.Equal("0/2", Label("upgrade_fish/upgrade_data/bar_bas/bar_value"));
		Assert.Equal("1/4", Label("Buy_plate1/bar_bas/bar_value"));
		Assert.False(Shown("locked_5") || Shown("locked_7") || Shown("locked_9"));
		Assert.True(Shown("locked_12"));
		Assert.Equal("Unlocks in level 12", Label("locked_12/lockLabel"));
		Assert.Equal("Food", Label("food_btn/Label"));
		Assert.Equal("Crab", Label("Buy_crap_list/Label"));
		// With nothing bought yet, the pointer prompt points at the crab.
		Assert.True(Shown("Buy_crap") && Shown("prompt_indication"));
		Assert.Equal("Buy crab for your customers", Label("prompt_indication/prompt_parent/prompt/Label"));
	}

	[Fact]
	public void TabsAndListEntriesShowTheirPanels()
	{
		OpenStore(0);
		// Picking a tab hides the other tab's windows. Picking a list entry hides the other
		// entries' panels.
		Step("Panel_store:machine_btn", "Panel_store:machinePanelBtns=upgrade_pans_list");
		Assert.True(Shown("Window_Panel_Machine") && Shown("Window_MachineList") && Shown("upgrade_pans"));
		Assert.False(Shown("Window_Panel_Food") || Shown("Window_FoodList") || Shown("upgrade_juice"));

		Step("Panel_store:food_btn", "Panel_store:foodPanelBtns=Buy_egg_list");
		Assert.True(Shown("Window_Panel_Food") && Shown("Buy_egg"));
		Assert.False(Shown("Window_Panel_Machine") || Shown("upgrade_fish"));
	}

	[Fact]
	public void BuyingAFoodTakesItsPriceAndShowsItsUpgrades()
	{
		OpenStore(5000);
		Step("Panel_store:buy_crab");
		// 5000 − 4000 leaves 1000. The buy button and description give way to the upgrade data.
		Assert.Equal(1000, PlayerPrefs.GetInt("Total_Cash"));
		Assert.Equal("1000", Label("total_cash1"));
		Assert.True(PlayerPrefsX.GetBool("iscrabBought_beach"));
		Assert.False(Shown("Buy_crap/buy_btn") || Shown("Buy_crap/description"));
		Assert.True(Shown("Buy_crap/upgrade_data"));
	}

	[Fact]
	public void NotEnoughCashShowsTheSorryPromptThatLeadsToTheCoins()
	{
		OpenStore(1000);
		// 1000 cash is short of the prawn price, so nothing is taken or marked bought.
		Step("Panel_store:buy_Prown");
		Assert.True(Shown("sry_panel"));
		Assert.Equal(1000, PlayerPrefs.GetInt("Total_Cash"));
		Assert.False(PlayerPrefsX.GetBool("isprownBought_beach"));

		Step("Panel_store:sry_noBtn");
		Assert.False(Shown("sry_panel"));

		// Saying yes to the sorry prompt opens the coin packs instead.
		Step("Panel_store:buy_Prown", "Panel_store:sryYesBtn");
		Assert.False(Shown("sry_panel"));
		Assert.True(Shown("buyCashPrompt"));
		Assert.Equal("$ 0.99", Label("buyCashPrompt/buyCashBg/buycashPrompt/Scroll View/UIGrid/buy_2/amount"));
	}

	[Fact]
	public void StockAddsTenAndCoconutsStopAtThree()
	{
		OpenStore(20000);
		Step("Panel_store:buy_egg");
		// One press adds 10 eggs for 250 cash, since 20000 − 19750 = 250.
		Assert.Equal(10, PlayerPrefs.GetInt("eggCount_beach"));
		Assert.Equal(19750, PlayerPrefs.GetInt("Total_Cash"));
		Assert.Equal("10", Label("Buy_egg/amount"));
		Assert.Equal("10", Label("Buy_egg_list/quantity_lbl/amount"));

		// Coconuts stop at 3, and then the buy button is replaced by its label.
		Step("Panel_store:buy_coconuts", "Panel_store:buy_coconuts", "Panel_store:buy_coconuts");
		Assert.Equal(3, PlayerPrefs.GetInt("cocoCount_beach"));
		Assert.False(Shown("Buy_coconuts/buy_btn"));
		Assert.True(Shown("Buy_coconuts/Buy_btn_label"));
	}

	[Fact]
	public void FoodsUpgradeTwiceAndMachinesThreeTimes()
	{
		OpenStore(40000);
		Step("Panel_store:upgradefish");
		Assert.Equal("1/2", Label("upgrade_fish/upgrade_data/bar_bas/bar_value"));
		Assert.Equal("4500", Label("upgrade_fish/upgrade_data/upgrade_btn/amount"));
		// The third press buys nothing: 40000 − 3500 − 4500 leaves 32000, and the count stays at
		// 2.
		Step("Panel_store:upgradefish", "Panel_store:upgradefish");
		Assert.Equal(2, PlayerPrefs.GetInt("fishUpgradeNo_beach"));
		Assert.Equal(40000 - 3500 - 4500, PlayerPrefs.GetInt("Total_Cash"));
		Assert.False(Shown("upgrade_fish/upgrade_data/upgrade_btn"));
		Assert.True(Shown("upgrade_fish/upgrade_data/upgraded"));

		Step("Panel_store:upgrade_pan");
		Assert.Equal(6, PlayerPrefs.GetInt("panMakingTime_beach"));
		Assert.Equal("Preparation time 6s to 4s", Label("upgrade_pans/upgrade_data/upgrade_description"));
		// Four presses charge only three times, for 5000 + 8000 + 10000. The making time goes 6,
		// then 4 (as the description shows), then 3.
		Step("Panel_store:upgrade_pan", "Panel_store:upgrade_pan", "Panel_store:upgrade_pan");
		Assert.Equal(3, PlayerPrefs.GetInt("panMakingTime_beach"));
		Assert.Equal(32000 - 5000 - 8000 - 10000, PlayerPrefs.GetInt("Total_Cash"));
		Assert.Equal("Preparation time 3s", Label("upgrade_pans/upgrade_data/upgrade_description"));
	}

	[Fact]
	public void EquipmentIsBoughtUpToItsCountAndTheJuiceGateLocks()
	{
		OpenStore(50000);
		Step("Panel_store:buyLeafPlates");
		Assert.Equal("1500", Label("Buy_plate1/buy_btn/amount"));
		Assert.Equal("2/4", Label("Buy_plate1/bar_bas/bar_value"));
		// The plates start at 1/4. Three more purchases at 1500 each, 4500 in all, fill them to 4,
		// so the fourth press buys nothing.
		Step("Panel_store:buyLeafPlates", "Panel_store:buyLeafPlates", "Panel_store:buyLeafPlates");
		Assert.Equal(4, PlayerPrefs.GetInt("plateCount_beach"));
		Assert.True(Shown("Buy_plate1/Buy_btn_label"));
		Step("Panel_store:buyWoodenPlates", "Panel_store:buy_HeatingPan", "Panel_store:buy_HeatingPan");
		Step("Panel_store:Buy_pan", "Panel_store:Buy_pan", "Panel_store:Buy_pan");
		Assert.Equal(2, PlayerPrefs.GetInt("plateType2Count_beach"));
		Assert.Equal(2, PlayerPrefs.GetInt("heatingPanCount_beach"));
		Assert.Equal(4, PlayerPrefs.GetInt("panCount_beach"));
		Assert.Equal(50000 - 4500 - 2200 - 10400 - 15000, PlayerPrefs.GetInt("Total_Cash"));

		Assert.False(Shown("upgrade_juice/locked_32") || Shown("upgrade_juice/locked_37"));
		// Only one dispenser is bought for 5000, since 37100 − 32100 = 5000. The second press
		// shows the lock panel instead, which cross_37 closes.
		Step("Panel_store:Buy_juiceDispensers", "Panel_store:Buy_juiceDispensers");
		Assert.Equal(1, PlayerPrefs.GetInt("noOfJuice_beach"));
		Assert.Equal(50000 - 37100, PlayerPrefs.GetInt("Total_Cash"));
		Assert.True(Shown("upgrade_juice/locked_32"));
		Step("Panel_store:cross_37");
		Assert.False(Shown("upgrade_juice/locked_32"));
	}

	[Fact]
	public void OfferPromptsShowTheirPricesAndClose()
	{
		OpenStore(0);
		Step("Panel_store:score_multiplier_btn");
		Assert.True(Shown("scoreMultiPlier_prompt1"));
		// Each offer prompt's price label is copied from a fixed GooglePrice index.
		Assert.Equal(StoreManagerScript.GooglePrice[6], Label("scoreMultiPlier_prompt1/buyCashBg/buy_1/amount"));
		Step("Panel_store:free_storeBtn", "Panel_store:btn_30_days", "Panel_store:multiplier3X_btn");
		Assert.Equal(StoreManagerScript.GooglePrice[16], Label("free_store_prompt/amount"));
		Assert.Equal(StoreManagerScript.GooglePrice[14], Label("Panel_30DayPrompt/amount"));
		Assert.Equal(StoreManagerScript.GooglePrice[15], Label("3x_multiplier_prompt/amount"));

		Step("Panel_store:mulitplierCancel_btn", "Panel_store:free_store_crossBtn", "Panel_store:cross_btn_1", "Panel_store:multiplier3x_crossBtn");
		Assert.False(Shown("scoreMultiPlier_prompt1") || Shown("free_store_prompt") || Shown("Panel_30DayPrompt") || Shown("3x_multiplier_prompt"));

		Step("Panel_store:buy_crab", "Panel_store:sryYesBtn", "Panel_store:buyCashCancel_btn");
		Assert.False(Shown("buyCashPrompt"));

		// Language 9 only takes effect when the store is opened again, which changes the offer
		// text.
		PlayerPrefs.SetInt("selectLanguage", 9);
		Step("store_beach");
		Assert.Equal("乘以2倍的所有未来收益", Label("scoreMultiPlier_prompt1/buyCashBg/buy_1/Label"));
	}

	[Fact]
	public void UnpaidPurchasesHandOutNothing()
	{
		OpenStore(100);
		// testPays is false, so each purchase is logged as not paid and cash, the coin blast and
		// the 3x flag stay untouched.
		Step("Panel_store:buyCash1", "Panel_store:coin_blast", "Panel_store:multiplier_3x_buy");
		Assert.Contains("GoogleIAB.purchaseProduct(crazygames.games.brcm.pack1): not paid", output.ToString());
		Assert.Equal(100, PlayerPrefs.GetInt("Total_Cash"));
		Assert.False(Shown("Panel_dailyCoinBlast"));
		Assert.False(PlayerPrefs.HasKey("3x_activated"));
	}

	[Fact]
	public void PaidPurchasesHandOutCoinsTheCoinBlastAndTheMultipliers()
	{
		OpenStore(100);
		GoogleIAB.testPays = true;
		// The first coin pack adds 2000 to the 100 cash.
		Step("Panel_store:buyCash1");
		Assert.Equal(2100, PlayerPrefs.GetInt("Total_Cash"));
		Assert.Equal("2100", Label("total_cash1"));

		Step("Panel_store:coin_blast");
		Assert.True(Shown("Panel_dailyCoinBlast"));
		Step("Panel_store:daily_coinBlast_claim_btn");
		// Claiming the coin blast adds 7000 more, for 9100.
		Assert.Equal(9100, PlayerPrefs.GetInt("Total_Cash"));
		Assert.False(Shown("Panel_dailyCoinBlast"));

		Step("Panel_store:x_5_btn");
		Assert.Equal(5, PlayerPrefs.GetInt("score_multiplier_no"));

		Step("Panel_store:multiplier_3x_buy");
		Assert.True(PlayerPrefsX.GetBool("3x_activated"));
		// Activating 3x also schedules a notification for when it ends.
		Assert.Contains("MainPanelActivity.setupNotification(Beach Reastaurant Master Chef, 3X multiplier is deactivated now", output.ToString());
	}

	[Fact]
	public void AProductAlreadyOwnedShowsTheSecondSorryPanel()
	{
		OpenStore(0);
		GoogleIAB.testPays = true;
		// Buying the same product twice makes the second purchase report that it is already owned.
		// The panel appears one frame later, hence the short wait.
		GoogleIAB.purchaseProduct("crazygames.games.brcm.pack1", "");
		GoogleIAB.purchaseProduct("crazygames.games.brcm.pack1", "");
		Step("wait=0.1");
		Assert.True(Shown("Panel_store/sry_panel2"));
	}

	[Fact]
	public void LeavingGoesHomeOrToTheLevelScreen()
	{
		OpenStore(0);
		Step("Panel_store:backBtn");
		Assert.Equal("home", Application.levelToLoad);

		// The Escape key leads to the level screen only when isFromLevelScreen is set, and it
		// clears the flag.
		beachLevelScreen.isFromLevelScreen = true;
		Step("key=Escape");
		Assert.Equal("LevelScreen_beach", Application.levelToLoad);
		Assert.False(beachLevelScreen.isFromLevelScreen);
	}

	[Fact]
	public void InsideALevelTheStoreClosesItself()
	{
		OpenStore(0);
		loadLevels_beach.isStoreOpenInGamePlay = true;
		// Inside a level, going back closes the store panel, clears the open flag and leaves time
		// frozen. No scene is loaded.
		Step("static:UnityEngine.Application.loadedLevelName=level", "Panel_store:backBtn");
		Assert.False(Shown("Panel_store"));
		Assert.False(loadLevels_beach.isStoreOpenInGamePlay);
		Assert.Equal(0f, Time.timeScale);
		Assert.Null(Application.levelToLoad);
	}

	[Fact]
	public void ExactCashIsEnough()
	{
		OpenStore(4000);
		// The price check lets cash equal to the price pay, ending at 0.
		Step("Panel_store:buy_crab");
		Assert.Equal(0, PlayerPrefs.GetInt("Total_Cash"));
		Assert.True(PlayerPrefsX.GetBool("iscrabBought_beach"));
	}

	[Fact]
	public void OnlyAPaidFreeStoreMakesUpgradesFree()
	{
		OpenStore(0);
		// Unpaid, the free store sets nothing. Once paid, the store is reopened and upgrades show
		// Free and cost no cash.
		Step("Panel_store:buy_free_store");
		Assert.False(PlayerPrefsX.GetBool("isFreeUpgrade"));

		GoogleIAB.testPays = true;
		Step("Panel_store:buy_free_store", "store_beach");
		Assert.Equal("Free", Label("upgrade_fish/upgrade_data/upgrade_btn/amount"));
		Step("Panel_store:upgradefish");
		Assert.Equal(1, PlayerPrefs.GetInt("fishUpgradeNo_beach"));
		Assert.Equal(0, PlayerPrefs.GetInt("Total_Cash"));
	}

	[Fact]
	public void ASavedLevelOutsideTheSwitchBuysNothing()
	{
		Step("home");
		PlayerPrefs.SetInt("Total_Cash", 9000);
		// A saved pan time of 5 is not a step the upgrade acts on, so neither cash nor time
		// changes.
		PlayerPrefs.SetInt("panMakingTime_beach", 5);
		Step("store_beach", "Panel_store:upgrade_pan");
		Assert.Equal(9000, PlayerPrefs.GetInt("Total_Cash"));
		Assert.Equal(5, PlayerPrefs.GetInt("panMakingTime_beach"));
	}
}
