/*
 * Tracks play progress in PlayerPrefs counters, reports achievements to an Android activity, and
 * shows an in-game list where finished achievements are claimed for coins. Awake seeds missing
 * counters and fills the name-to-coin table. Start seeds more counters and updates day-based flags
 * from stored dates. If the activity reports a signed-in player, Start then sends one-time unlocks
 * and starts one coroutine per tiered achievement whose counter is above zero. Update waits for
 * gamelogic_engine.load_achievement and builds rows from the engine's parallel arrays, skipping
 * names already in the "saveString" claim list. A claim adds the table reward to "Total_Cash", and
 * closing the prompt destroys the rows.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Timers;
using System;

/// <summary>
/// Start looks up the scene objects "Engine" (holding a gamelogic_engine) and "achievementPrompt"
/// with the child path achievementBg/achievement/Scroll View/UIGrid by name, and uses them without
/// null checks, so the scene must contain them.
/// </summary>
public class Achievements : MonoBehaviour
{
    /// <summary>
    /// Maps each achievement's display name to its coin reward. Keys must equal the row label text
    /// exactly, because the lookups compare with ==, which is case-sensitive.
    /// </summary>
    Dictionary<string, int> dictionary = new Dictionary<string, int>();
    List<string> achievementClaimedList = new List<string>();
    /// <summary>
    /// Static, so shared by every instance; Awake sets both to 0 each time an instance wakes.
    /// </summary>
    public static int levelsWith3Stars;
    public static int totalLevelCompleted;
    /// <summary>
    /// Today's date at midnight, set in Start and used as the reference for both day comparisons.
    /// </summary>
    private DateTime currentTime;
    private DateTime installationTime;
    private DateTime installationTime2;
    /// <summary>
    /// Latest sign-in state from the activity's isLogin. Start, the coroutine and the two menu
    /// methods refresh it before they branch on it.
    /// </summary>
    private bool is_login;
    GameObject achievementPrompt;
    public Sprite icon_able;
    public Sprite icon_disable;
    /// <summary>
    /// Supplies the parallel achievement arrays read by openAchievePrompt.
    /// </summary>
    gamelogic_engine engine_script;
    int[] claimCoin;
    public GameObject totalCoinLabel;

    GameObject getParent;
    /// <summary>
    /// Number of rows built in the current opening; it sets each row's position and the wrap
    /// content's maxIndex.
    /// </summary>
    int childGenerated_count = 0;
    bool is_internet_connection;
    /// <summary>
    /// Rows indexed by engine array position. Entries for claimed names stay null.
    /// </summary>
    GameObject[] generateChild;

    void Awake()
    {
        if (!PlayerPrefs.HasKey("saveString"))
        {
            PlayerPrefs.SetString("saveString", null);
        }

        levelsWith3Stars = 0;
        totalLevelCompleted = 0;

        // Each seed runs only when the key is absent, so stored progress survives restarts.
        if (!PlayerPrefs.HasKey("TotalLevelCompletedWithThreeStar"))
        {
            PlayerPrefs.SetInt("TotalLevelCompletedWithThreeStar", 0);
        }
        if (!PlayerPrefs.HasKey("TotalLevelCompleted"))
        {
            PlayerPrefs.SetInt("TotalLevelCompleted", 0);
        }

        if (!PlayerPrefs.HasKey("GamePlayDayCountInRow"))
        {
            PlayerPrefs.SetInt("GamePlayDayCountInRow", 0);
        }

        if (!PlayerPrefs.HasKey("completeDays_Time"))/// new achievement
        {
            // PlayerPrefs has no DateTime or long type, so the moment is stored as the decimal
            // string of ToBinary. Start reverses it with Convert.ToInt64 and FromBinary.
            PlayerPrefs.SetString("completeDays_Time", DateTime.Now.ToBinary().ToString());

        }
        if (!PlayerPrefs.HasKey("completeDaysCount")) /// new achievement
        {
            PlayerPrefs.SetInt("completeDaysCount", 0);

        }

        // Filled in Awake so claimAmountGive and achievementClaimBtn have rewards before any
        // prompt can open.
        addAchievementsInDictionary();

    }

    // Use this for initialization
    void Start()
    {
        if (!PlayerPrefs.HasKey("hoursCountAchievement")) ///new achievement
        {
            PlayerPrefs.SetInt("hoursCountAchievement", 0);

        }

        // Date drops the time of day, so both comparisons below work on whole calendar days.
        currentTime = DateTime.Now.Date;
        // This class never seeds this key. It must already hold a number string written with
        // ToBinary, because it is parsed here without a check.
        long temp = Convert.ToInt64(PlayerPrefs.GetString("instalationsTime_new"));
        installationTime = DateTime.FromBinary(temp);

        // Both sides are dates at midnight, so TotalHours is a multiple of 24. The test passes
        // once the calendar date has changed since installation: installed at 23:00 and opened at
        // 00:30 the next day gives 24 hours.
        TimeSpan timeDiff = currentTime.Subtract(installationTime.Date);
        int timeInHours = (int)timeDiff.TotalHours;

        if (timeInHours >= 2)
        {
            // The flag is only raised here, never cleared, so once set the unlock is sent on every
            // signed-in Start.
            PlayerPrefs.SetInt("hoursCountAchievement", 1);
        }

        long temp2 = Convert.ToInt64(PlayerPrefs.GetString("completeDays_Time"));
        installationTime2 = DateTime.FromBinary(temp2);
        TimeSpan timeDifference = currentTime.Subtract(installationTime2.Date);
        string differenceInDays = timeDifference.Days.ToString();

        // Adds one step per Start on a later calendar day, however many days passed. For example,
        // a stamp from Monday read on Thursday gives Days 3 but adds 1. The stamp then moves to
        // now, so the next step needs another date change.
        if (Convert.ToInt16(differenceInDays) >= 1)
        {
            PlayerPrefs.SetInt("completeDaysCount", PlayerPrefs.GetInt("completeDaysCount") + 1);
            PlayerPrefs.SetString("completeDays_Time", DateTime.Now.ToBinary().ToString());
        }

        if (!PlayerPrefs.HasKey("dailyBonusCoinCount"))
        {
            PlayerPrefs.SetInt("dailyBonusCoinCount", 0);

        }

        if (!PlayerPrefs.HasKey("tipEarnings"))
        {
            PlayerPrefs.SetInt("tipEarnings", 0);

        }
        if (!PlayerPrefs.HasKey("customerServeCounting"))
        {
            PlayerPrefs.SetInt("customerServeCounting", 0);

        }
        if (!PlayerPrefs.HasKey("coldrinkServeCount"))
        {
            PlayerPrefs.SetInt("coldrinkServeCount", 0);

        }

        if (!PlayerPrefs.HasKey("levelCountingWithoutWasting"))
        {
            PlayerPrefs.SetInt("levelCountingWithoutWasting", 0);

        }
        if (!PlayerPrefs.HasKey("levelcountingwithoutWastingReached"))
        {
            PlayerPrefs.SetInt("levelcountingwithoutWastingReached", 0);

        }
        if (!PlayerPrefs.HasKey("coinsMoreThantarget"))
        {
            PlayerPrefs.SetInt("coinsMoreThantarget", 0);

        }
        if (!PlayerPrefs.HasKey("buyMultiplier"))
        {
            PlayerPrefsX.SetBool("buyMultiplier", false);

        }
        // Raised whenever any score multiplier is owned. After the first seed, nothing in this
        // class sets it back to false.
        if (PlayerPrefs.GetInt("score_multiplier_no") > 0)
        {
            PlayerPrefsX.SetBool("buyMultiplier", true);

        }
        if (!PlayerPrefs.HasKey("ManagerHireCounting"))
        {
            PlayerPrefs.SetInt("ManagerHireCounting", 0);

        }
        if (!PlayerPrefs.HasKey("ModeUnlockedCounting"))
        {
            PlayerPrefs.SetInt("ModeUnlockedCounting", 0);

        }
        if (!PlayerPrefs.HasKey("customerLossCounting"))
        {
            PlayerPrefs.SetInt("customerLossCounting", 0);

        }
        if (!PlayerPrefs.HasKey("puddingServeCounting"))
        {
            PlayerPrefs.SetInt("puddingServeCounting", 0);

        }
        if (!PlayerPrefs.HasKey("TurkeyServeCounting"))
        {
            PlayerPrefs.SetInt("TurkeyServeCounting", 0);

        }
        if (!PlayerPrefs.HasKey("FishServeCounting"))
        {
            PlayerPrefs.SetInt("FishServeCounting", 0);

        }
        if (!PlayerPrefs.HasKey("burnDisheCounting"))
        {
            PlayerPrefs.SetInt("burnDisheCounting", 0);

        }
        if (!PlayerPrefs.HasKey("levelCompleteWithoutLossingACustomer"))
        {
            PlayerPrefs.SetInt("levelCompleteWithoutLossingACustomer", 0);

        }
        if (!PlayerPrefs.HasKey("CompleteLevelsbefore10Sec"))
        {
            PlayerPrefs.SetInt("CompleteLevelsbefore10Sec", 0);

        }
        if (!PlayerPrefs.HasKey("daysAchievementCompleted"))
        {
            PlayerPrefs.SetInt("daysAchievementCompleted", 0);

        }

        // The two tests run in rising order, so a streak of 30 or more ends at 2. The value is
        // only raised here, so a later shorter streak keeps the earlier level.
        if (PlayerPrefs.GetInt("GamePlayDayCountInRow") >= 15)
        {
            PlayerPrefs.SetInt("daysAchievementCompleted", 1);
        }

        if (PlayerPrefs.GetInt("GamePlayDayCountInRow") >= 30)
        {
            PlayerPrefs.SetInt("daysAchievementCompleted", 2);
        }

        if (!PlayerPrefs.HasKey("coinEarn_forAchievements"))
        {
            PlayerPrefs.SetInt("coinEarn_forAchievements", 0);

        }

        if (!PlayerPrefs.HasKey("StepsForcoinEarn_forAchievements"))
        {
            PlayerPrefs.SetInt("StepsForcoinEarn_forAchievements", 0);

        }
        if (!PlayerPrefs.HasKey("isTutorialCompleted_achievement"))
        {
            PlayerPrefsX.SetBool("isTutorialCompleted_achievement", false);

        }
        // Recomputed from the hire flag on every Start instead of being accumulated.
        chkManagerHireCounting();

        is_login = false;
        // Asks the Android activity, through its static ctx field, whether the player is signed
        // in. Every later Android call in this class goes through the same class and field.
        using (AndroidJavaClass cls = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
        {
            using (AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("ctx"))
            {
                is_login = activity.Call<bool>("isLogin");
            }
        }

        engine_script = GameObject.Find("Engine").gameObject.GetComponent<gamelogic_engine>();
        achievementPrompt = GameObject.Find("achievementPrompt");
        getParent = GameObject.Find("achievementPrompt/achievementBg/achievement/Scroll View/UIGrid");

        // Hidden at start; Update shows it when the engine raises load_achievement.
        achievementPrompt.SetActive(false);

        // A signed-out player sends nothing. The counters keep their values and are reported on a
        // later signed-in Start.
        if (is_login)
        {
            call_achievements();
            callIncrementalAchievement();
        }
    }
    // Update is called once per frame
    void Update()
    {
        if (gamelogic_engine.load_achievement == true)
        {
            // Cleared before opening, so the list is rebuilt once per request rather than every
            // frame.
            gamelogic_engine.load_achievement = false;
            openAchievePrompt();
        }
    }

    /// <summary>
    /// Returns true only when the first manager's upgrade level is exactly 4; any other level,
    /// higher ones included, gives false.
    /// </summary>
    bool upgraded_hireManangerCount()
    {
        if (PlayerPrefs.GetInt("manager1_upgradedLevel") == 4)
        {
            return true;
        }
        else
            return false;
    }

    /// <summary>
    /// Resets the count to 0, then sets 1 if the first manager is hired, so the count is never
    /// above 1.
    /// </summary>
    void chkManagerHireCounting()
    {


        PlayerPrefs.SetInt("ManagerHireCounting", 0);

        if (PlayerPrefsX.GetBool("is_manager1_hire"))
        {
            PlayerPrefs.SetInt("ManagerHireCounting", 1);
        }

    }
    /// <summary>
    /// Sends one-time unlocks for every threshold the stored counters meet. It runs on each
    /// signed-in Start, so conditions already met are sent again each launch. Tiers use separate
    /// ifs: a levelcountingwithoutWastingReached of 3 sends all three chef ids in one pass.
    /// </summary>
    void call_achievements()
    {
        if (PlayerPrefs.GetInt("TotalLevelCompleted") >= 45)
        {
            submit_nonIncremental("achievement_120_levels_complete");
        }

        if (PlayerPrefs.GetInt("beach_totalStars") >= 135)
        {
            submit_nonIncremental("achievement_master_resto");
        }
        if (PlayerPrefs.GetInt("customerServeCounting") >= 1)
        {
            submit_nonIncremental("achievement_new_customer");
        }

        if (PlayerPrefs.GetInt("customerServeCounting") >= 10)
        {
            submit_nonIncremental("achievement_perfect_waiter");
        }


        if (PlayerPrefs.GetInt("levelcountingwithoutWastingReached") >= 1)
        {
            submit_nonIncremental("achievement_perfect_chef");
        }
        if (PlayerPrefs.GetInt("levelcountingwithoutWastingReached") >= 2)
        {
            submit_nonIncremental("achievement_master_chef");
        }

        if (PlayerPrefs.GetInt("levelcountingwithoutWastingReached") >= 3)
        {
            submit_nonIncremental("achievement_professional_chef");

        }

        if (PlayerPrefs.GetInt("coinsMoreThantarget") >= 1)
        {
            submit_nonIncremental("achievement_100_unexcepted_coins");
        }

        if (PlayerPrefs.GetInt("coinsMoreThantarget") >= 2)
        {
            submit_nonIncremental("achievement_500_bonus_coins");

        }

        if (PlayerPrefs.GetInt("coinsMoreThantarget") >= 3)
        {
            submit_nonIncremental("achievement_1000_bonus_coins");
        }

        if (PlayerPrefsX.GetBool("buyMultiplier"))
        {
            submit_nonIncremental("achievement_power_multiplied");
        }

        if (PlayerPrefs.GetInt("ManagerHireCounting") >= 1)
        {
            submit_nonIncremental("achievement_master_manager");
        }

        if (PlayerPrefs.GetInt("levelCompleteWithoutLossingACustomer") >= 1)
        {
        }

        if (PlayerPrefs.GetInt("levelCompleteWithoutLossingACustomer") >= 5)
        {
            submit_nonIncremental("achievement_try_to_happy_customers");
        }

        if (PlayerPrefs.GetInt("levelCompleteWithoutLossingACustomer") >= 10)
        {
            submit_nonIncremental("achievement_happy_customers");
        }
        if (PlayerPrefs.GetInt("levelCompleteWithoutLossingACustomer") >= 30)
        {
            submit_nonIncremental("achievement_more_smile_more_customers");

        }
        if (PlayerPrefs.GetInt("managersTotalCollection") >= 1000)
        {
            submit_nonIncremental("achievement_earning_of_extra_hours");
        }
        if (PlayerPrefs.GetInt("managersTotalCollection") >= 5000)
        {
            submit_nonIncremental("achievement_extra_job");
        }

        if (PlayerPrefs.GetInt("managersTotalCollection") >= 10000)
        {
            submit_nonIncremental("achievement_more_manager_more_coins");
        }

        if (upgraded_hireManangerCount())
        {
            submit_nonIncremental("achievement_new_manager");
        }

        if (PlayerPrefs.GetInt("daysAchievementCompleted") >= 1)
        {
            submit_nonIncremental("achievement_perfect_15_days");
        }
        if (PlayerPrefs.GetInt("daysAchievementCompleted") >= 2)
        {
            submit_nonIncremental("achievement_master_30_days");
        }

        if (PlayerPrefs.GetInt("hoursCountAchievement") >= 1)
        {
            submit_nonIncremental("achievement_without_break_for_hours");
        }
        if (PlayerPrefsX.GetBool("isTutorialCompleted_achievement"))
        {
            submit_nonIncremental("achievement_first_level");
            submit_nonIncremental("achievement_training_over");
        }
        // Only the exact set counts: 2 heating pans, 6 pans, 6 plates and 2 plates of the second
        // type. One more or one fewer of any of them fails the test.
        if (PlayerPrefs.GetInt("heatingPanCount_beach") == 2 && PlayerPrefs.GetInt("panCount_beach") == 6 && PlayerPrefs.GetInt("plateCount_beach") == 6 && PlayerPrefs.GetInt("plateType2Count_beach") == 2)
        {
            submit_nonIncremental("achievement_excellect_job");
        }
    }

    /// <summary>
    /// Every tier in a group gets the same counter value as its step, read here before any
    /// coroutine runs. Only the last call of a group passes reset true, so the counter is cut once,
    /// by that amount. For example, TurkeyServeCounting 7 reports 7 to each of the three turkey
    /// ids, then becomes 0 plus whatever was counted while the request was pending.
    /// </summary>
    void callIncrementalAchievement()
    {
        IncrementalAchivementUnlock1("achievement_happy_turkey", PlayerPrefs.GetInt("TurkeyServeCounting"), "TurkeyServeCounting", false);
        IncrementalAchivementUnlock1("achievement_master_turkey", PlayerPrefs.GetInt("TurkeyServeCounting"), "TurkeyServeCounting", false);
        IncrementalAchivementUnlock1("achievement_turkey_king", PlayerPrefs.GetInt("TurkeyServeCounting"), "TurkeyServeCounting", true);

        IncrementalAchivementUnlock1("achievement_happy_fish", PlayerPrefs.GetInt("FishServeCounting"), "FishServeCounting", false);
        IncrementalAchivementUnlock1("achievement_master_fish", PlayerPrefs.GetInt("FishServeCounting"), "FishServeCounting", false);
        IncrementalAchivementUnlock1("achievement_fish_king", PlayerPrefs.GetInt("FishServeCounting"), "FishServeCounting", true);

        IncrementalAchivementUnlock1("achievement_thirsty_100_customers", PlayerPrefs.GetInt("coldrinkServeCount"), "coldrinkServeCount", false);
        IncrementalAchivementUnlock1("achievement_thirsty_500_customers", PlayerPrefs.GetInt("coldrinkServeCount"), "coldrinkServeCount", false);
        IncrementalAchivementUnlock1("achievement_thirsty_1000_customers", PlayerPrefs.GetInt("coldrinkServeCount"), "coldrinkServeCount", false);
        IncrementalAchivementUnlock1("achievement_thirsty_2500_customers", PlayerPrefs.GetInt("coldrinkServeCount"), "coldrinkServeCount", true);

        IncrementalAchivementUnlock1("achievement_tip_service", PlayerPrefs.GetInt("tipEarnings"), "tipEarnings", false);
        IncrementalAchivementUnlock1("achievement_tip_master", PlayerPrefs.GetInt("tipEarnings"), "tipEarnings", true);

        IncrementalAchivementUnlock1("achievement_master_waiter", PlayerPrefs.GetInt("customerServeCounting"), "customerServeCounting", false);
        IncrementalAchivementUnlock1("achievement_experience_waiter", PlayerPrefs.GetInt("customerServeCounting"), "customerServeCounting", false);
        IncrementalAchivementUnlock1("achievement_professional_waiter", PlayerPrefs.GetInt("customerServeCounting"), "customerServeCounting", true);

        IncrementalAchivementUnlock1("achievement_try_harder", PlayerPrefs.GetInt("customerLossCounting"), "customerLossCounting", false);
        IncrementalAchivementUnlock1("achievement_try_more_hard", PlayerPrefs.GetInt("customerLossCounting"), "customerLossCounting", false);
        IncrementalAchivementUnlock1("achievement_try_hard_as_much_u_can", PlayerPrefs.GetInt("customerLossCounting"), "customerLossCounting", true);

        IncrementalAchivementUnlock1("achievement_daily_bonus_earning", PlayerPrefs.GetInt("dailyBonusCoinCount"), "dailyBonusCoinCount", false);
        IncrementalAchivementUnlock1("achievement_master_of_daily_bonus_earning", PlayerPrefs.GetInt("dailyBonusCoinCount"), "dailyBonusCoinCount", true);

        IncrementalAchivementUnlock1("achievement_going_in_wrong_way", PlayerPrefs.GetInt("burnDisheCounting"), "burnDisheCounting", false);
        IncrementalAchivementUnlock1("achievement_master_in_wrong_direction", PlayerPrefs.GetInt("burnDisheCounting"), "burnDisheCounting", false);
        IncrementalAchivementUnlock1("achievement_professional_in_wrong_direction", PlayerPrefs.GetInt("burnDisheCounting"), "burnDisheCounting", true);

        IncrementalAchivementUnlock1("achievement_happy_pudding", PlayerPrefs.GetInt("puddingServeCounting"), "puddingServeCounting", false);
        IncrementalAchivementUnlock1("achievement_blaster_pudding", PlayerPrefs.GetInt("puddingServeCounting"), "puddingServeCounting", false);
        IncrementalAchivementUnlock1("achievement_pudding_king", PlayerPrefs.GetInt("puddingServeCounting"), "puddingServeCounting", true);

        // No call in this group passes true, so this class never reduces this counter, and its
        // full value is sent on each signed-in Start.
        IncrementalAchivementUnlock1("achievement_10000_coins", PlayerPrefs.GetInt("StepsForcoinEarn_forAchievements"), "StepsForcoinEarn_forAchievements", false);
        IncrementalAchivementUnlock1("achievement_50000_coins", PlayerPrefs.GetInt("StepsForcoinEarn_forAchievements"), "StepsForcoinEarn_forAchievements", false);
        IncrementalAchivementUnlock1("achievement_coin_billionaire", PlayerPrefs.GetInt("StepsForcoinEarn_forAchievements"), "StepsForcoinEarn_forAchievements", false);
        IncrementalAchivementUnlock1("achievement_coin_master", PlayerPrefs.GetInt("StepsForcoinEarn_forAchievements"), "StepsForcoinEarn_forAchievements", false);
        IncrementalAchivementUnlock1("achievement_coin_king", PlayerPrefs.GetInt("StepsForcoinEarn_forAchievements"), "StepsForcoinEarn_forAchievements", true);

        // The id keeps its trailing period, as does the matching table name "Celebration time.".
        IncrementalAchivementUnlock1("achievement_celebration_time.", PlayerPrefs.GetInt("completeDaysCount"), "completeDaysCount", false);
        IncrementalAchivementUnlock1("achievement_100_days", PlayerPrefs.GetInt("completeDaysCount"), "completeDaysCount", true);


    }
    /// <summary>
    /// Forwards the id to the activity's CallUnlockAchievements. Unlike the incremental path, it
    /// checks neither sign-in nor network.
    /// </summary>
    public void submit_nonIncremental(string achievement_string)
    {
        using (AndroidJavaClass cls = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
        {
            using (AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("ctx"))
            {
                activity.Call("CallUnlockAchievements", achievement_string);
            }
        }
    }

    /// <summary>
    /// Coroutine behind each incremental report. It refreshes sign-in, waits for a web request to
    /// finish, and reports diff to CallUnlockIncrementalAchievements only when the request ends
    /// without error.
    /// </summary>
    IEnumerator CheckInternet_Connection(string achivement_name, int diff, string player_prefas_name, bool reset)
    {
        using (AndroidJavaClass cls = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
        {
            using (AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("ctx"))
            {
                is_login = activity.Call<bool>("isLogin");
            }
        }

        // The request is created before the sign-in test, so it starts even for a signed-out
        // player. In that case the coroutine ends without waiting for it.
        WWW www = new WWW("https://google.com"); //just for a ping...
        if (is_login)
        {
            yield return www;
            if (www.error != null)
            {
                is_internet_connection = false;
            }
            else
            {
                is_internet_connection = true;

                using (AndroidJavaClass cls = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
                {

                    using (AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("ctx"))
                    {
                        // diff is the raw counter value passed down from
                        // callIncrementalAchievement, not a change since the last report.
                        activity.Call("CallUnlockIncrementalAchievements", achivement_name, diff);
                    }
                }

                // When reset is true, the reported diff is taken off the counter only after the
                // report call, so what was counted meanwhile is kept. If the player is offline or
                // signed out, the counter is kept and is sent again on a later Start.
                if (reset)
                {
                    PlayerPrefs.SetInt(player_prefas_name, PlayerPrefs.GetInt(player_prefas_name) - diff);
                }
            }
        }
    }

    /// <summary>
    /// Zero or negative counters start nothing, so untouched counters cost no request. Each
    /// positive counter runs its own coroutine, so several reports can be pending at once.
    /// </summary>
    private void IncrementalAchivementUnlock1(string achivement_name, int diff, string player_prefas_name, bool resetValue)
    {
        if (diff >= 1)
        {
            StartCoroutine(CheckInternet_Connection(achivement_name, diff, player_prefas_name, resetValue));
        }
    }

    /// <summary>
    /// Reads sign-in again at call time instead of relying on Start's value. A signed-out player
    /// gets the activity's sign-in flow; a signed-in one gets its getAllAcheievement call.
    /// </summary>
    void achievement_fn_new()
    {
        using (AndroidJavaClass cls = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
        {
            using (AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("ctx"))
            {
                is_login = activity.Call<bool>("isLogin");
            }
        }
        if (!is_login)
        {
            using (AndroidJavaClass cls = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
            {

                using (AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("ctx"))
                {
                    activity.Call("onSignInButtonClicked");
                }
            }
        }

        else
        {
            using (AndroidJavaClass cls = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
            {

                using (AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("ctx"))
                {
                    activity.Call("getAllAcheievement");
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds the claim list from gamelogic_engine's parallel arrays, all read with the same
    /// index i. achieve_str_name, achieve_des, achieve_str_inc_not and achieve_str_complete must be
    /// at least as long as achievement_str.
    /// </summary>
    void openAchievePrompt()
    {
        generateChild = new GameObject[engine_script.achievement_str.Length];

        if (generateChild != null)
        {
            for (int i = 0; i < engine_script.achievement_str.Length; i++)
            {
                if (generateChild[i] != null)
                {
                    Destroy(generateChild[i], 0);
                }
            }
        }
        childGenerated_count = 0;

        for (int i = 0; i < engine_script.achievement_str.Length; i++)
        {

            // Read again for each entry, so the check always sees the latest claims.
            string saveString = PlayerPrefs.GetString("saveString");

            // A name already in the claim list gets no row at all, so claimed achievements drop
            // out of the list.
            if (!isClaimed(saveString, engine_script.achieve_str_name[i]))
            {
                childGenerated_count++;
                // Each row is a copy of the "achievement_array" prefab loaded from a Resources
                // folder, parented under the UIGrid found in Start.
                generateChild[i] = Instantiate(Resources.Load("achievement_array")) as GameObject;
                generateChild[i].transform.parent = getParent.transform;
                generateChild[i].transform.localEulerAngles = new Vector3(0, 0, 90f);
                // Rows are spaced 80 units apart by build count, not by i, so skipped entries
                // leave no gap: the first row sits at x 0, the second at 80, the third at 160.
                generateChild[i].transform.localPosition = new Vector3(childGenerated_count * 80 - 80, 0, 0);
                generateChild[i].transform.localScale = new Vector3(1, 1, 1);
                // Named by engine index, so names can jump, for example achievement0 followed by
                // achievement3.
                generateChild[i].transform.name = "achievement" + i;
                generateChild[i].transform.FindChild("achievementName").gameObject.GetComponent<UILabel>().text = engine_script.achieve_str_name[i];
                generateChild[i].transform.FindChild("achievementDes").gameObject.GetComponent<UILabel>().text = engine_script.achieve_des[i];

                // An achieve_str_inc_not of "0" gets the non_incremental marker and "1" gets a
                // progress label. Any other value leaves the row as the prefab made it, apart from
                // name and description.
                if (engine_script.achieve_str_inc_not[i] == "0")
                {
                    // An achieve_str_complete of "0" means unfinished: disabled icon and no claim
                    // button.
                    if (engine_script.achieve_str_complete[i] == "0")
                    {
                        generateChild[i].transform.FindChild("claimBtn").gameObject.SetActive(false);
                        generateChild[i].transform.FindChild("icon").gameObject.GetComponent<UI2DSprite>().sprite2D = icon_disable;
                        generateChild[i].transform.FindChild("non_incremental").gameObject.SetActive(true);

                    }
                    else
                    {
                        if (!isClaimed(saveString, engine_script.achieve_str_name[i]))
                        {
                            generateChild[i].transform.FindChild("claimBtn").gameObject.SetActive(true);
                            // The button reports to this object. achievementClaimBtn receives the
                            // button and reaches the row through its parent.
                            generateChild[i].transform.FindChild("claimBtn").gameObject.GetComponent<UIButtonMessage>().target = gameObject;
                            // Shows the reward the claim will pay, for example "+200" for Tip
                            // Master or "+150" for a name missing from the table.
                            generateChild[i].transform.FindChild("claimBtn/coin_lbl").gameObject.GetComponent<UILabel>().text = "+" + claimAmountGive(engine_script.achieve_str_name[i]);
                        }
                        else
                        {
                            generateChild[i].transform.FindChild("achievementCompleted").gameObject.SetActive(true);
                        }
                        generateChild[i].transform.FindChild("icon").gameObject.GetComponent<UI2DSprite>().sprite2D = icon_able;
                        generateChild[i].transform.FindChild("non_incremental").gameObject.SetActive(false);
                    }
                }
                else if (engine_script.achieve_str_inc_not[i] == "1")
                {
                    if (engine_script.achieve_str_complete[i] == "0")
                    {
                        generateChild[i].transform.FindChild("claimBtn").gameObject.SetActive(false);
                        generateChild[i].transform.FindChild("incremental").gameObject.SetActive(true);
                        generateChild[i].transform.FindChild("icon").gameObject.GetComponent<UI2DSprite>().sprite2D = icon_disable;
                        // Progress is shown as state over total from two further engine arrays,
                        // for example "3/10".
                        generateChild[i].transform.FindChild("incremental").gameObject.GetComponent<UILabel>().text = engine_script.achieve_str_inc_state[i] + "/" + engine_script.achieve_str_inc_state_total[i];
                    }
                    else
                    {
                        generateChild[i].transform.FindChild("icon").gameObject.GetComponent<UI2DSprite>().sprite2D = icon_able;
                        if (!isClaimed(saveString, engine_script.achieve_str_name[i]))
                        {
                            generateChild[i].transform.FindChild("claimBtn").gameObject.GetComponent<UIButtonMessage>().target = gameObject;
                            generateChild[i].transform.FindChild("claimBtn").gameObject.SetActive(true);
                            generateChild[i].transform.FindChild("claimBtn/coin_lbl").gameObject.GetComponent<UILabel>().text = "+" + claimAmountGive(engine_script.achieve_str_name[i]);
                        }
                        else
                        {
                            generateChild[i].transform.FindChild("achievementCompleted").gameObject.SetActive(true);
                        }
                        generateChild[i].transform.FindChild("incremental").gameObject.SetActive(false);
                    }
                }

            }
        }



        // The wrap content drops its cached child list and takes the built row count as maxIndex.
        // Only then is the prompt activated and the rows re-sorted.
        achievementPrompt.transform.Find("achievementBg/achievement/Scroll View/UIGrid").gameObject.GetComponent<UIWrapContent>().mChildren.Clear();
        achievementPrompt.transform.Find("achievementBg/achievement/Scroll View/UIGrid").gameObject.GetComponent<UIWrapContent>().maxIndex = childGenerated_count;
        achievementPrompt.SetActive(true);

        achievementPrompt.transform.Find("achievementBg/achievement/Scroll View/UIGrid").gameObject.GetComponent<UIWrapContent>().SortBasedOnScrollMovement();  


        // Position and clip offset are set to opposite values, the way NGUI scroll views pair
        // them, so the list opens scrolled back to its start.
        GameObject.Find("achievementPrompt/achievementBg/achievement/Scroll View").transform.localPosition = new Vector3(13, 0, 0);
        GameObject.Find("achievementPrompt/achievementBg/achievement/Scroll View").GetComponent<UIPanel>().clipOffset = new Vector2(-13, 0);
        // The backdrop is shown with the prompt; closeAchievementPrompt hides it again.
        achievementPrompt.transform.FindChild("blk_bg").gameObject.SetActive(true);
    }

    /// <summary>
    /// Undoes openAchievePrompt: hides the backdrop and the prompt, destroys each row built there,
    /// then resets the wrap content's child positions.
    /// </summary>
    void closeAchievementPrompt()
    {

        achievementPrompt.transform.FindChild("blk_bg").gameObject.SetActive(false);
        achievementPrompt.SetActive(false);

        if (generateChild != null)
        {
            for (int i = 0; i < generateChild.Length; i++)
            {
                if (generateChild[i] != null)
                {
                    // Destroy with delay 0 removes the object at the end of the current frame, not
                    // at once.
                    Destroy(generateChild[i], 0);
                }
            }
        }

        achievementPrompt.transform.Find("achievementBg/achievement/Scroll View/UIGrid").gameObject.GetComponent<UIWrapContent>().ResetChildPositions();

        achievementPrompt.SetActive(false);
    }

    /// <summary>
    /// Uses the same sign-in branch as achievement_fn_new, but a signed-in player gets the
    /// activity's onShowAchievementsRequested call.
    /// </summary>
    void achievement_ShowOnGP()
    {
        using (AndroidJavaClass cls = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
        {
            using (AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("ctx"))
            {
                is_login = activity.Call<bool>("isLogin");
            }
        }
        if (!is_login)
        {
            using (AndroidJavaClass cls = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
            {

                using (AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("ctx"))
                {
                    activity.Call("onSignInButtonClicked");
                }
            }
        }
        else
        {
            using (AndroidJavaClass cls = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
            {

                using (AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("ctx"))
                {
                    activity.Call("onShowAchievementsRequested");
                }
            }
        }
    }

    /// <summary>
    /// g is the pressed claim button. Its parent is the row, whose achievementName label selects
    /// the reward.
    /// </summary>
    void achievementClaimBtn(GameObject g) // Function to add gold on clcik at claim btn   
    {
        int claimCoin = 0;
        int claimCounter = 0;

        // claimCounter counts the keys passed before the match, which gives the matching key's
        // position.
        foreach (string key in dictionary.Keys)
        {
            if (g.transform.parent.FindChild("achievementName").gameObject.GetComponent<UILabel>().text == key)
            {
                string saveString = PlayerPrefs.GetString("saveString");

                // The claim is recorded by appending the name and a "|" to one string. A name
                // counts as claimed only between two separators, so "Daily Bonus Earning" stays
                // unclaimed after "Master of Daily Bonus Earning" is claimed.
                if (!isClaimed(saveString, key))
                {
                    saveString = PlayerPrefs.GetString("saveString") + key + "|";
                    PlayerPrefs.SetString("saveString", saveString);
                }

                int forCounter = 0;

                // Walks Values to the same position. Dictionary enumerates Keys and Values in
                // matching order, so this finds the matched key's reward. For example, if Tip
                // Master is at position 2, the walk stops at position 2 of Values and pays 200.
                foreach (int key2 in dictionary.Values)
                {
                    if (forCounter == claimCounter)
                    {
                        claimCoin = key2;
                        // The reward is added to the stored Total_Cash, and the label is refreshed
                        // from the saved value.
                        PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash") + claimCoin);
                        totalCoinLabel.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Total_Cash").ToString();

                        // The row switches to its completed marker and the button is hidden, so it
                        // can't be pressed again while this list is open.
                        g.transform.parent.FindChild("achievementCompleted").gameObject.SetActive(true);
                        g.transform.parent.FindChild("claimBtn").gameObject.SetActive(false);
                        return;
                    }

                    forCounter++;
                }
                return;

            }
            else
            {
                claimCounter++;
            }
        }
        // Only reached when the row name is not a key in the dictionary. Such rows pay a flat 150
        // coins, and the name is written to "saveString" like any other claim.
        if (claimCoin == 0)
        {
            claimCoin = 150;
        }
        PlayerPrefs.SetString("saveString", PlayerPrefs.GetString("saveString") + g.transform.parent.FindChild("achievementName").gameObject.GetComponent<UILabel>().text + "|");

        PlayerPrefs.SetInt("Total_Cash", PlayerPrefs.GetInt("Total_Cash") + claimCoin);
        totalCoinLabel.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Total_Cash").ToString();

        g.transform.parent.FindChild("achievementCompleted").gameObject.SetActive(true);
        g.transform.parent.FindChild("claimBtn").gameObject.SetActive(false);

    }

    // "saveString" holds each claimed name followed by "|"; a name counts only between separators.
    bool isClaimed(string saveString, string name)
    {
        // The leading "|" lets the first name match too. For example, "Tip Master|Perfect chef|"
        // becomes "|Tip Master|Perfect chef|", which contains "|Tip Master|" but not "|Master|".
        return ("|" + saveString).Contains("|" + name + "|");
    }

    /// <summary>
    /// Uses the same position walk as achievementClaimBtn but pays nothing. It returns the table
    /// reward for s, or 150 when s is not a key: "Happy Pudding" gives 250, and a differently cased
    /// "Perfect Waiter" gives 150.
    /// </summary>
    int claimAmountGive(string s) //Function to give amount in return of eligible achievement on claim btn
    {
        int claimCoin = 0;
        int claimCounter = 0;

        foreach (string key in dictionary.Keys)
        {
            if (s == key)
            {
                int forCounter = 0;

                foreach (int key2 in dictionary.Values)
                {
                    if (forCounter == claimCounter)
                    {
                        claimCoin = key2;
                        return claimCoin;
                    }
                    forCounter++;
                }

            }
            else
            {
                claimCounter++;
            }
        }
        if (claimCoin != 0)
        {
            return claimCoin;
        }

        claimCoin = 150;

        return claimCoin;
    }


    /// <summary>
    /// Reward table keyed by the exact names the engine shows; each value is the coins paid on
    /// claim. Keys must stay unique, since Dictionary.Add throws on a repeated key.
    /// </summary>
    void addAchievementsInDictionary()
    {
        dictionary.Add("Master Resto", 150);
        dictionary.Add("Tip Service", 100);
        dictionary.Add("Tip Master", 200);
        dictionary.Add("New Customer", 50);
        dictionary.Add("Perfect waiter", 150);
        dictionary.Add("Master waiter", 200);
        dictionary.Add("Experience waiter", 300);
        dictionary.Add("Professional waiter", 500);
        dictionary.Add("Perfect chef", 50);
        dictionary.Add("Master chef", 150);
        dictionary.Add("Professional chef", 250);
        dictionary.Add("Thirsty 100 customers", 70);
        dictionary.Add("Thirsty 500 customers", 370);
        dictionary.Add("Thirsty 1000 customers", 700);
        dictionary.Add("Thirsty 2500 customers", 1500);
        dictionary.Add("100 Unexcepted coins", 50);
        dictionary.Add("500 Bonus coins", 50);
        dictionary.Add("1000 Bonus coins", 50);
        // The trailing period is part of the key, so the engine's name must include it to earn 300
        // rather than 150.
        dictionary.Add("Celebration time.", 300);
        dictionary.Add("100 Days", 5000);
        dictionary.Add("First Level", 50);
        dictionary.Add("Training Over", 50);
        dictionary.Add("Power multiplied", 250);
        dictionary.Add("Master Manager", 150);
        dictionary.Add("45 Levels Complete", 200);
        dictionary.Add("Try Harder", 50);
        dictionary.Add("Try More Hard", 100);
        dictionary.Add("Try Hard as much u can", 250);
        dictionary.Add("Happy Customers", 100);
        dictionary.Add("More Smile more customers", 500);
        dictionary.Add("Happy Pudding", 250);
        dictionary.Add("Blaster Pudding", 500);
        dictionary.Add("Pudding King", 750);
        dictionary.Add("Happy Fish", 250);
        dictionary.Add("Master Fish", 500);
        dictionary.Add("Fish King", 750);
        dictionary.Add("Happy Turkey", 250);
        dictionary.Add("Master Turkey", 500);
        dictionary.Add("Turkey King", 750);
        dictionary.Add("Coin Billionaire", 1000);
        dictionary.Add("Coin King", 3000);
        dictionary.Add("Coin Master", 250);
        dictionary.Add("50000 Coins", 500);
        dictionary.Add("10000 Coins", 700);
        dictionary.Add("Perfect 15 Days", 150);
        dictionary.Add("Master 30 Days", 500);
        dictionary.Add("Without Break for hours", 100);
        dictionary.Add("Earning of Extra Hours", 50);
        dictionary.Add("Extra Job", 150);
        dictionary.Add("More Manager more coins", 250);
        dictionary.Add("Going in Wrong Way", 50);
        dictionary.Add("Master in Wrong Direction", 300);
        dictionary.Add("Great chef", 200);
        dictionary.Add("New Manager", 100);
        dictionary.Add("Daily Bonus Earning", 100);
        dictionary.Add("Master of Daily Bonus Earning", 150);
        dictionary.Add("Excellect Job", 2000);
    }
}
