/*
 * Kitchen play tests drive the game only through Step commands and then check tags, labels,
 * sprites, component flags and saved prefs. Each test first visits home and then loads the
 * kitchen, so any pref it writes in between is what the kitchen reads when it starts. CashTests
 * covers collecting customers' cash, XP and level-ups, and the first-tutorial hint. CookingTests
 * checks the time windows in which a dish becomes ready and then burns. DragAndDropTests lifts a
 * ready dish onto plates, warming spots and the dustbin through Drop.
 */
using UnityEngine;
using Xunit;

public class CashTests : GameTest
{
	[Fact]
	public void ATapCollectsTheCashAndTheTip()
	{
		// The tip label reads 5, yet Total_Cash ends at 15, so the tip is shown but not added to
		// saved cash. The XP of 7 from 15 cash fits half the cash rounded down.
		Step("home", "kitchen", "text:1=15", "text:1/tip=5", "1:OnMouseDown", "1:OnMouseDown");
		Assert.Equal("empty", Find("customer1").tag);
		Assert.Equal("Tip + 5", Label("tips/tip1/tip"));
		Assert.Equal("15", Label("current_cash"));
		Assert.Equal(15, PlayerPrefs.GetInt("Total_Cash"));
		Assert.Equal(7f, PlayerPrefs.GetFloat("xp_value"));
		Assert.Equal("7", Label("current_value"));
		Assert.False(Shown("1"));
	}

	[Fact]
	public void ALevelUpAtFiveHundredTimesTheNextLevelCarriesTheRestOver()
	{
		Step("home");
		// Written after home and before the kitchen loads, so the kitchen starts from 495 XP at
		// level 0. A 20 cash pickup adds 10 XP, giving 505. That passes the 500 needed at level 0
		// and leaves 5 carried over. Level 1 then needs 1000, which is the max_value label.
		PlayerPrefs.SetFloat("xp_value", 495f);
		PlayerPrefs.SetInt("xp_level", 0);
		Step("kitchen", "text:2=20", "2:OnMouseDown");
		Assert.Equal(1, PlayerPrefs.GetInt("xp_level"));
		Assert.Equal(5f, PlayerPrefs.GetFloat("xp_value"));
		Assert.Equal("1", Label("xp_level"));
		Assert.Equal("1000", Label("max_value"));
		Assert.Equal(1, PlayerPrefs.GetInt("xp_levelReach"));
	}

	[Fact]
	public void DuringTheFirstTutorialTheHintMovesOnToTheCoconut()
	{
		Step("home");
		// Set before the kitchen loads, so the collect-money hint is already up when the checks
		// begin.
		PlayerPrefsX.SetBool("FirstTymEnter", true);
		Step("kitchen");
		Assert.True(Shown("panel_tut/tut_collectMoney"));
		Step("text:3=100", "3:OnMouseDown");
		Assert.False(Shown("panel_tut/tut_collectMoney"));
		Assert.True(Shown("panel_tut/tut_cocoTap"));
		// Once the cash is collected, the tutorial moves on and switches on the coconuts' collider
		// so they can be tapped.
		Assert.True(Script<BoxCollider>("coconuts_data").enabled);
	}

	[Fact]
	public void OnTimeOutEveryPickupCollectsItself()
	{
		// No tap is sent; the timeout flag plus one second of waiting collects both pickups. That
		// gives 10 + 30 = 40 cash and 5 + 15 = 20 XP, again half of each amount.
		Step("home", "kitchen", "text:1=10", "text:4=30", "static:manager.isTimeOut=true", "wait=1");
		Assert.Equal(40, PlayerPrefs.GetInt("Total_Cash"));
		Assert.Equal(20f, PlayerPrefs.GetFloat("xp_value"));
		Assert.Equal("empty", Find("customer1").tag);
		Assert.Equal("empty", Find("customer4").tag);
		Assert.False(Shown("4"));
	}
}

public class CookingTests : GameTest
{
	[Fact]
	public void APanDishIsReadyAfterItsMakingTimeAndBurnsOnItsPan()
	{
		// The checks bracket the pan timing. The dish is not ready at 6.5 s and is ready by 7.5 s.
		// It is still unburnt 10 s later and burnt 1 s after that.
		Step("home", "kitchen", "wait=6.5");
		Assert.False(Dish("fish1").canDrag);
		Step("wait=1");
		Assert.True(Dish("fish1").canDrag);
		Assert.Same(Dish("fish1").readyImg, Script<SpriteRenderer>("fish1").sprite);
		Step("wait=10");
		Assert.False(Dish("fish1").isBurnt);
		Step("wait=1");
		Assert.True(Dish("fish1").isBurnt);
		Assert.Same(Dish("fish1").burntImg, Script<SpriteRenderer>("fish1").sprite);
		// Once the dish burns, its cooking place's animator is switched off.
		Assert.False(Script<Animator>("cookingPlace1").enabled);
	}

	[Fact]
	public void AnOvenDishFollowsTheTandoorTimes()
	{
		Step("home");
		// Tandoor times are read when the kitchen loads, so they are set first. The oven dish is
		// ready between 2.5 s and 3.5 s while the pan dish is not yet. It then burns between 2 s
		// and 3 s later.
		PlayerPrefs.SetInt("tandoorMakingTime_beach", 4);
		PlayerPrefs.SetInt("tandoorBurningTime_beach", 2);
		Step("kitchen", "wait=2.5");
		Assert.False(Dish("meat1").canDrag);
		Step("wait=1");
		Assert.True(Dish("meat1").canDrag);
		Assert.False(Dish("fish1").canDrag);
		Step("wait=2");
		Assert.False(Dish("meat1").isBurnt);
		Step("wait=1");
		Assert.True(Dish("meat1").isBurnt);
		// A burnt oven dish stays where it is, so its tandoor place is still marked filled.
		Assert.Equal("filled", Find("tandoorPlace1").tag);
	}

	[Fact]
	public void TheCountHoldsWhileTheStoreIsOpenOrTheDishIsHeld()
	{
		// While the store is open, the 10 s do not count. The dish only becomes ready during the
		// following 8 s, which covers the roughly 7.5 s making time.
		Step("home", "kitchen", "static:loadLevels_beach.isStoreOpenInGamePlay=true", "wait=10");
		Assert.False(Dish("fish1").canDrag);
		Step("static:loadLevels_beach.isStoreOpenInGamePlay=false", "wait=8");
		Assert.True(Dish("fish1").canDrag);

		// Holding the ready dish pauses the burn count, so 15 s pass without burning. After
		// release, 11 s is enough.
		Step("fish1:OnMouseDown", "wait=15");
		Assert.False(Dish("fish1").isBurnt);
		Step("fish1:OnMouseUp", "wait=11");
		Assert.True(Dish("fish1").isBurnt);
	}
}

public class DragAndDropTests : GameTest
{
	/// <summary>Lifts the dish, drags it, lets it touch the target (if any) and lets it go.</summary>
	static void Drop(string dish, string target)
	{
		Step(dish + ":OnMouseDown", dish + ":OnMouseDrag");
		// A null target skips the collision, which tests a drop onto nothing.
		if (target != null)
		{
			Step(dish + ":OnCollisionStay=" + target);
		}
		Step(dish + ":OnMouseUp");
	}

	[Fact]
	public void AReadyPanDishIsServedOnItsPlate()
	{
		Step("home", "kitchen", "wait=8");
		Drop("fish1", "plate1");
		Assert.Same(Find("plate1").transform, Find("fish1").transform.parent);
		Assert.Equal("filled", Find("plate1/mainPos").tag);
		Assert.Equal("empty", Find("cookingPlace1").tag);
		Assert.False(Dish("fish1").canDrag);
		Assert.False(Script<BoxCollider>("fish1").enabled);
		// A served dish stays unburnt well past its burn time.
		Step("wait=12");
		Assert.False(Dish("fish1").isBurnt);
	}

	[Fact]
	public void AnOvenDishGoesOnlyOnTheOtherPlate()
	{
		Step("home", "kitchen", "wait=8");
		// A pan dish's plate refuses the oven dish, which goes back without a parent. The second
		// plate accepts it.
		Drop("meat1", "plate1");
		Assert.Null(Find("meat1").transform.parent);
		Drop("meat1", "plate2");
		Assert.Same(Find("plate2").transform, Find("meat1").transform.parent);
		Assert.Equal("filled", Find("plate2/mainPos").tag);
		Assert.Equal("empty", Find("tandoorPlace1").tag);
	}

	[Fact]
	public void AWarmingSpotThatIsUnlockedKeepsTheDishFromBurning()
	{
		Step("home", "kitchen", "wait=8");
		// The warming spot refuses the dish until heatingPanCount_beach is raised to 1. Accepted
		// dishes are re-tagged saved1.
		Drop("fish1", "notBurningPlace1");
		Assert.Equal("empty", Find("mainFoodsaving/notBurningPlace1").tag);

		PlayerPrefs.SetInt("heatingPanCount_beach", 1);
		Drop("fish1", "notBurningPlace1");
		Assert.Equal("filled", Find("mainFoodsaving/notBurningPlace1").tag);
		Assert.Equal("saved1", Find("fish1").tag);
		Assert.Equal("empty", Find("cookingPlace1").tag);
		Step("wait=20");
		Assert.False(Dish("fish1").isBurnt);
	}

	[Fact]
	public void TheDustbinThrowsTheDishAwayExceptInTheFirstTutorial()
	{
		Step("home");
		PlayerPrefsX.SetBool("FirstTymEnter", true);
		Step("kitchen", "wait=8");
		// During the first tutorial, the dustbin leaves the dish in play.
		Drop("fish1", "dustbin");
		Assert.True(Shown("fish1"));

		PlayerPrefsX.SetBool("FirstTymEnter", false);
		Drop("fish1", "dustbin");
		Assert.Null(EngineLoop.FindExisting("fish1"));
		Assert.Equal("10", Find("dustbin/dustbinCharges/charge").GetComponent<GUIText>().text);
		Assert.Equal("empty", Find("cookingPlace1").tag);
		Assert.True(manager.isDustbinAnim);
	}

	[Fact]
	public void ABurntDishAndADropOnNothingGoBack()
	{
		Step("home", "kitchen", "wait=8");
		// A dish dropped on nothing returns to its start position, which is the origin here. A
		// burnt dish dropped on a plate does the same and leaves the plate empty.
		Drop("fish1", null);
		Assert.True(Find("fish1").transform.position == Vector3.zero);

		Step("wait=11");
		Assert.True(Dish("fish1").isBurnt);
		Drop("fish1", "plate1");
		Assert.Null(Find("fish1").transform.parent);
		Assert.True(Find("fish1").transform.position == Vector3.zero);
		Assert.Equal("empty", Find("plate1/mainPos").tag);
	}
}
