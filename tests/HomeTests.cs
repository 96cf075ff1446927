using System;
using System.Text.RegularExpressions;
using Prime31;
using UnityEngine;
using Xunit;

public class AchievementTests : GameTest
{
	/// <summary>
	/// Four entries split by ';', fields by '|'. The tests read master_fish's last two numbers as
	/// its "3/10" progress, and expect the secret entry to pay +150.
	/// </summary>
	const string answer = "Engine:getAllAcheievement_result="
		+ "achievement_new_customer|New Customer|Serve a customer|0|1|0|0;"
		+ "achievement_master_fish|Master Fish|Serve fish|1|0|3|10;"
		+ "achievement_master_chef|Master chef|Cook without waste|0|0|0|0;"
		+ "achievement_secret|Secret Chef|Not in the list|0|1|0|0";

	/// <summary>
	/// Counts literal occurrences. Escape is needed because the call texts hold parentheses, which
	/// a raw pattern would read as a group and never match.
	/// </summary>
	static int Count(string text, string part)
	{
		return Regex.Matches(text, Regex.Escape(part)).Count;
	}

	[Fact]
	public void StartMakesTheCountersAndSendsReachedAchievementsWhenSignedIn()
	{
		// The first home visit installs the game. The ShowOnGP step is what these tests treat as
		// signing in; signed out, nothing is sent.
		Step("home", "Achievements:achievement_ShowOnGP");
		PlayerPrefs.SetInt("customerServeCounting", 10);
		PlayerPrefs.SetInt("FishServeCounting", 5);
		PlayerPrefs.SetInt("TotalLevelCompleted", 46);
		// Both dates a day back: the second visit is expected to send one step of the 100-day
		// count and then reset completeDaysCount to 0.
		SaveDate("completeDays_Time", DateTime.Now.AddDays(-1));
		SaveDate("instalationsTime_new", DateTime.Now.AddDays(-1));
		Step("home");

		string calls = output.ToString();
		// HasKey is checked as well because GetInt alone cannot tell a key written as 0 from a
		// missing one.
		Assert.Equal(0, PlayerPrefs.GetInt("tipEarnings"));
		Assert.True(PlayerPrefs.HasKey("tipEarnings"));
		Assert.Equal(1, PlayerPrefs.GetInt("hoursCountAchievement"));
		// Count rather than Contains, so a second send of the same unlock fails the test.
		Assert.Equal(1, Count(calls, "CallUnlockAchievements(achievement_without_break_for_hours)"));
		Assert.Equal(1, Count(calls, "CallUnlockAchievements(achievement_new_customer)"));
		Assert.Equal(1, Count(calls, "CallUnlockAchievements(achievement_perfect_waiter)"));
		// No manager was hired, so this one must not be sent.
		Assert.Equal(0, Count(calls, "CallUnlockAchievements(achievement_master_manager)"));
		Assert.Equal(1, Count(calls, "CallUnlockAchievements(achievement_120_levels_complete)"));
		// The pending fish count goes out as the increment (5) and is then cleared, so the next
		// visit does not send it again.
		Assert.Equal(1, Count(calls, "CallUnlockIncrementalAchievements(achievement_fish_king, 5)"));
		Assert.Equal(1, Count(calls, "CallUnlockIncrementalAchievements(achievement_100_days, 1)"));
		Assert.Equal(0, PlayerPrefs.GetInt("FishServeCounting"));
		Assert.Equal(0, PlayerPrefs.GetInt("completeDaysCount"));
	}

	[Fact]
	public void SignedOutThereIsNothingToSend()
	{
		Step("home");
		// Signed out, the counter is kept as it is for a later signed-in visit.
		PlayerPrefs.SetInt("customerServeCounting", 10);
		Step("home");
		Assert.DoesNotContain("CallUnlock", output.ToString());
		Assert.Equal(10, PlayerPrefs.GetInt("customerServeCounting"));
	}

	[Fact]
	public void TheListShowsUnclaimedAchievementsAndAClaimPaysItsCoins()
	{
		// The answer arrives as an engine message; entry names follow their position in it.
		Step("home", answer);
		Assert.True(Shown("achievementPrompt"));
		Assert.True(Shown("achievement0/claimBtn"));
		Assert.Equal("+50", Label("achievement0/claimBtn/coin_lbl"));
		Assert.False(Shown("achievement1/claimBtn"));
		Assert.Equal("3/10", Label("achievement1/incremental"));
		Assert.False(Shown("achievement2/claimBtn"));
		Assert.True(Shown("achievement2/non_incremental"));

		// A claim pays the entry's coins and records its name in saveString.
		Step("Achievements:achievementClaimBtn=achievement0/claimBtn");
		Assert.Equal(50, PlayerPrefs.GetInt("Total_Cash"));
		Assert.Equal("50", Label("Achievements/totalCoinLabel"));
		Assert.Contains("New Customer", PlayerPrefs.GetString("saveString"));
		Assert.False(Shown("achievement0/claimBtn"));

		Step("Achievements:closeAchievementPrompt");
		Assert.False(Shown("achievementPrompt"));
		// Closing the prompt destroys the entries rather than hiding them.
		Assert.Null(EngineLoop.FindExisting("achievement1"));
	}

	[Fact]
	public void AClaimedAchievementPaysOnceAndAnUnknownOnePays150()
	{
		// After a claim and a fresh answer, the claimed entry is not rebuilt. The secret entry
		// keeps the name achievement3 because names follow the answer's order, not the shown list.
		Step("home", answer, "Achievements:achievementClaimBtn=achievement0/claimBtn", "Achievements:closeAchievementPrompt", answer);
		Assert.Null(EngineLoop.FindExisting("achievement0"));
		Assert.Equal("+150", Label("achievement3/claimBtn/coin_lbl"));
		Step("Achievements:achievementClaimBtn=achievement3/claimBtn");
		// 50 from the first claim plus 150.
		Assert.Equal(200, PlayerPrefs.GetInt("Total_Cash"));
		Step("Achievements:closeAchievementPrompt", answer);
		Assert.Null(EngineLoop.FindExisting("achievement3"));
	}

	[Fact]
	public void TheGameServiceSignsInFirstThenShowsOrAsksForTheAchievements()
	{
		// Signed out, the button asks for sign-in and does not request the list.
		Step("home", "Achievements:achievement_fn_new");
		Assert.Contains("MainPanelActivity.onSignInButtonClicked()", output.ToString());
		Assert.DoesNotContain("getAllAcheievement", output.ToString());

		Step("Achievements:achievement_ShowOnGP", "Achievements:achievement_fn_new");
		Assert.Contains("MainPanelActivity.onShowAchievementsRequested()", output.ToString());
		Assert.Contains("MainPanelActivity.getAllAcheievement()", output.ToString());
	}
}

public class ManagerTests : GameTest
{
	/// <summary>The last level has a star, so the manager can be hired.</summary>
	static void ManagerActive(int cash)
	{
		Step("home");
		int[] stars = new int[45];
		stars[44] = 3;
		PlayerPrefsX.SetIntArray("starM1_beach", stars);
		PlayerPrefs.SetInt("Total_Cash", cash);
	}

	/// <summary>
	/// The launch time is set to now, so no hourly earnings pile up before the test acts.
	/// </summary>
	static void Hired(int money, int level)
	{
		ManagerActive(20000);
		PlayerPrefsX.SetBool("is_manager1_active", true);
		PlayerPrefsX.SetBool("is_manager1_hire", true);
		PlayerPrefs.SetInt("manager1_currentMoney", money);
		PlayerPrefs.SetInt("manager1_upgradedLevel", level);
		SaveDate("launchingTime_manager1", DateTime.Now);
	}

	[Fact]
	public void TheManagerStaysLockedUntilTheLastLevelHasAStar()
	{
		Step("home", "ManagerHire_newIsland:manager1NotActive");
		Assert.False(Shown("manager_Mode1"));
		Assert.True(Shown("manager1") && Shown("hireMe1_notActive"));
		Step("ManagerHire_newIsland:cross_btn_deactivated");
		Assert.False(Shown("hireMe1_notActive"));
	}

	[Fact]
	public void HiringCosts5000AndShowsUpgradeAndCollect()
	{
		// 4000 is below the 5000 hire price, so the first hire press must fail.
		ManagerActive(4000);
		Step("home");
		Assert.True(Shown("manager_Mode1") && Shown("manager_Mode1/hire_meBtn"));
		Assert.False(Shown("manager_Mode1/upgradeBtn"));
		Step("ManagerHire_newIsland:manager1_hireMeBtn");
		Assert.True(Shown("Manager1_data/hireMePrompt"));
		Assert.Equal(StoreManagerScript.GooglePrice[17], Label("Manager1_data/hireMePrompt/hireNow_prompt/buy_btn/Label"));

		Step("ManagerHire_newIsland:hire_manager1_mode1");
		Assert.True(Shown("ManagerHire_newIsland/sry_panel"));
		Assert.False(PlayerPrefsX.GetBool("is_manager1_hire"));

		// 6000 - 5000 leaves the 1000 shown on the coins label.
		PlayerPrefs.SetInt("Total_Cash", 6000);
		Step("ManagerHire_newIsland:hire_manager1_mode1");
		Assert.True(PlayerPrefsX.GetBool("is_manager1_hire"));
		Assert.True(PlayerPrefs.HasKey("launchingTime_manager1"));
		Assert.Equal("1000", Label("ManagerHire_newIsland/coins"));
		Assert.False(Shown("Manager1_data/hireMePrompt") || Shown("manager_Mode1/hire_meBtn"));
		Assert.True(Shown("manager_Mode1/upgradeBtn") && Shown("manager_Mode1/collectBtn"));

		Step("Achievements:achievement_ShowOnGP", "home");
		Assert.Contains("CallUnlockAchievements(achievement_master_manager)", output.ToString());
	}

	[Fact]
	public void UpgradesRaiseTheLevelToFourAndRescheduleTheNotification()
	{
		// The first upgrade costs 1000 (20000 to 19000). Levels 2 to 4 take 18000 more, leaving
		// 1000.
		Hired(0, 0);
		Step("home", "ManagerHire_newIsland:manager1_upgradation_btn");
		Assert.Equal(1, PlayerPrefs.GetInt("manager1_upgradedLevel"));
		Assert.Equal(19000, PlayerPrefs.GetInt("Total_Cash"));
		Assert.Contains("MainPanelActivity.setupNotification(Beach Restaurant Master Chef, Keller cash counter is full, 54000", output.ToString());
		Assert.Equal("upgrade to level 3", Label("Manager1_data/upgradePrompt/UpgradeLabel"));

		Step("ManagerHire_newIsland:manager1_upgradation_btn", "ManagerHire_newIsland:manager1_upgradation_btn", "ManagerHire_newIsland:manager1_upgradation_btn");
		Assert.Equal(4, PlayerPrefs.GetInt("manager1_upgradedLevel"));
		Assert.Equal(1000, PlayerPrefs.GetInt("Total_Cash"));
		Assert.Equal("fully upgraded", Label("Manager1_data/upgradePrompt/UpgradeLabel"));
	}

	[Fact]
	public void TheManagerStopsAtLevelFour()
	{
		// Level 4 is the top: the press changes nothing and charges nothing.
		Hired(0, 4);
		Step("home", "ManagerHire_newIsland:manager1_upgradation_btn");
		Assert.Equal(4, PlayerPrefs.GetInt("manager1_upgradedLevel"));
		Assert.Equal(20000, PlayerPrefs.GetInt("Total_Cash"));
	}

	[Fact]
	public void TheManagerEarnsEachWholeHour()
	{
		// Level 1, 3.5 hours back: 3 whole hours give 21 coins (7 an hour). The launch time moves
		// on by whole hours only, so about 30 minutes stay counted, checked as 29 to 31.
		Hired(0, 1);
		SaveDate("launchingTime_manager1", DateTime.Now.AddHours(-3).AddMinutes(-30));
		Step("home");
		Assert.Equal(21, PlayerPrefs.GetInt("manager1_currentMoney"));
		Assert.Equal("21", Label("manager_Mode1/collectBtn/coinValueBar/current_value"));
		DateTime moved = DateTime.FromBinary(Convert.ToInt64(PlayerPrefs.GetString("launchingTime_manager1")));
		Assert.InRange((DateTime.Now - moved).TotalMinutes, 29, 31);
	}

	[Fact]
	public void TheManagerEarnsNoMoreThanItsCapacity()
	{
		// 20 hours at level 0 would earn more than the level's capacity, so the money stops at 50.
		Hired(40, 0);
		SaveDate("launchingTime_manager1", DateTime.Now.AddHours(-20));
		Step("home");
		Assert.Equal(50, PlayerPrefs.GetInt("manager1_currentMoney"));
	}

	[Fact]
	public void CollectingAddsTheCoinsAndSubmitsTheTotalWhenSignedIn()
	{
		// Collecting 30 gives 20000 + 30. The same 30 goes into managersTotalCollection and the
		// submitted score.
		Hired(30, 0);
		Step("home", "Achievements:achievement_ShowOnGP", "ManagerHire_newIsland:manager1_collectCoins");
		Assert.Equal(20030, PlayerPrefs.GetInt("Total_Cash"));
		Assert.Equal("20030", Label("ManagerHire_newIsland/coins"));
		Assert.Equal(30, PlayerPrefs.GetInt("managersTotalCollection"));
		Assert.Equal(0, PlayerPrefs.GetInt("manager1_currentMoney"));
		Assert.Contains("MainPanelActivity.submitScoreOnGBoard(30, Hire Manager)", output.ToString());
	}

	[Fact]
	public void PromptsOpenAndClose()
	{
		Hired(0, 2);
		Step("home", "ManagerHire_newIsland:manager1_info");
		Assert.True(Shown("Manager1_data/currentInfoPrompt"));
		Assert.Equal("Capacity: 200", Label("Manager1_data/currentInfoPrompt/managerCapacity/counterCapacity_bg/capacitystatus"));
		Step("ManagerHire_newIsland:manager1_upgradeBtn");
		Assert.True(Shown("Manager1_data/upgradePrompt"));
		Step("ManagerHire_newIsland:cross_btn7");
		Assert.False(Shown("Manager1_data/currentInfoPrompt") || Shown("Manager1_data/upgradePrompt"));
	}

	[Fact]
	public void BuyingTheManagerGoesThroughBillingAndHiresOnlyWhenPaid()
	{
		ManagerActive(0);
		Step("home", "ManagerHire_newIsland:manager1_inAppBuy");
		Assert.Contains("GoogleIAB.purchaseProduct(crazygames.games.brcm.manager1): not paid", output.ToString());
		Assert.False(PlayerPrefsX.GetBool("is_manager1_hire"));
		Step("Achievements:achievement_ShowOnGP", "home");
		Assert.DoesNotContain("achievement_master_manager", output.ToString());

		// Unpaid, the manager is not hired and no achievement follows; only a paid purchase hires.
		GoogleIAB.testPays = true;
		Step("ManagerHire_newIsland:manager1_inAppBuy");
		Assert.True(PlayerPrefsX.GetBool("is_manager1_hire"));
		Assert.True(Shown("manager_Mode1/collectBtn"));
	}

	[Fact]
	public void AChangedLanguageRewritesTheTexts()
	{
		Hired(0, 0);
		Step("home");
		PlayerPrefs.SetInt("selectLanguage", 2);
		Step("static:home.isChangeLanguage=true", "wait=0.1");
		Assert.Equal("mejorar", Label("manager_Mode1/upgradeBtn/Label"));
		Assert.Equal("Usted no tiene suficiente dinero", Label("ManagerHire_newIsland/sry_panel/sryBg/lbl_1"));
	}
}

public class DailyBonusTests : GameTest
{
	/// <summary>The bonus was last shown on that day, the week standing at that day.</summary>
	static void LastShown(int daysAgo, int day)
	{
		Step("home");
		SaveDate("CurDate3", DateTime.Now.AddDays(-daysAgo));
		PlayerPrefs.SetInt("currentDay", day);
	}

	[Fact]
	public void TheFirstLaunchRecordsTheDateAndShowsNothing()
	{
		Step("home");
		Assert.True(PlayerPrefs.HasKey("CurDate3"));
		Assert.Equal(0, PlayerPrefs.GetInt("currentDay"));
		Assert.False(Shown("Panel_dailyBonus_new"));
	}

	[Fact]
	public void ADayLaterTheWeekShowsAndTheClaimPaysAndCloses()
	{
		// From day 1 a day later the week moves to day 2. Days 1 and 2 are ticked and day 3 is
		// dimmed.
		LastShown(1, 1);
		Step("home", "wait=0.5");
		Assert.True(Shown("Panel_dailyBonus_new"));
		Assert.Equal(2, PlayerPrefs.GetInt("currentDay"));
		Assert.True(Shown("Panel_dailyBonus_new/Day_1/tick") && Shown("Panel_dailyBonus_new/Day_2/tick"));
		Assert.True(Shown("Panel_dailyBonus_new/Day_3/blkscreen"));
		Assert.True(Shown("Panel_dailyBonus_new/claimBtnNew"));
		Assert.Equal("75", Label("Panel_dailyBonus_new/Day_2/coin_lbl"));

		Step("daily_bonus_new:singleClaimBtn");
		Assert.Equal(75, PlayerPrefs.GetInt("Total_Cash"));
		Assert.Equal("75", Label("daily_bonus_new/homeCoinLabel"));
		Assert.False(Shown("Panel_dailyBonus_new"));
	}

	[Fact]
	public void TwoDaysLaterTheStreakStartsAgain()
	{
		// A gap of two days resets the week to day 1, whatever day it stood at.
		LastShown(2, 4);
		Step("home");
		Assert.Equal(1, PlayerPrefs.GetInt("currentDay"));
		Assert.True(Shown("Panel_dailyBonus_new"));
	}

	[Fact]
	public void TheWeekWrapsAfterDaySeven()
	{
		LastShown(1, 7);
		Step("home");
		Assert.Equal(1, PlayerPrefs.GetInt("currentDay"));
	}

	[Theory]
	[InlineData(1, "isEggBought_beach", "Day_2", "2ndDay", 1, "10", "eggCount_beach")]
	[InlineData(3, "isEggBought_beach", "Day_4", "4ndDay", 2, "15", "eggCount_beach")]
	[InlineData(5, "isSandwitchBought_beach", "Day_6", "6ndDay", 2, "20", "sandwichCount_beach")]
	public void DaysTwoFourAndSixRewardWhatWasBought(int yesterday, string bought, string day, string key, int code, string amount, string count)
	{
		LastShown(1, yesterday);
		// Sandwich is marked bought in every row, so the egg rows check that their day still pays
		// eggs.
		PlayerPrefsX.SetBool("isSandwitchBought_beach", true);
		PlayerPrefsX.SetBool(bought, true);
		Step("home");
		Assert.Equal(code, PlayerPrefs.GetInt(key));
		Assert.Equal(amount, Label("Panel_dailyBonus_new/" + day + "/coin_lbl"));
		Step("daily_bonus_new:singleClaimBtn");
		Assert.Equal(amount, PlayerPrefs.GetInt(count).ToString());
	}

	[Fact]
	public void EachDaysClaimButtonPaysThatDay()
	{
		// All seven buttons pressed in turn pay 50+75+100+150+250+350+500 = 1475.
		Step("home", "daily_bonus_new:claim_btn1", "daily_bonus_new:claim_btn2", "daily_bonus_new:claim_btn3", "daily_bonus_new:claim_btn4", "daily_bonus_new:claim_btn5", "daily_bonus_new:claim_btn6", "daily_bonus_new:claim_btn7");
		Assert.Equal(50 + 75 + 100 + 150 + 250 + 350 + 500, PlayerPrefs.GetInt("Total_Cash"));
		Assert.True(Shown("Panel_dailyBonus_new/Day_7/tick"));
		Assert.False(Shown("Panel_dailyBonus_new/Day_7/claimBtn"));
	}

	[Fact]
	public void TheNotificationPromptHides()
	{
		Step("home", "daily_bonus_new:hide_notification_promt");
		Assert.False(Shown("daily_bonus_new/Panel_thief/prompt_notificationOn"));
	}
}
