/*
 * Plays whole levels through Play's scripted steps. Kitchen turns kitchen actions into those
 * steps: tapping an ingredient, loading a machine, waiting for it to cook, and handing the dish to
 * a customer. Each test class opens a level, plays part of it, and then checks the game's state
 * and the preference keys it writes. Waits run in bounded loops, so a condition that never comes
 * fails on the assertion after the loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Play;

/// <summary>The kitchen as the player works it: taps on ingredients, machines and customers.</summary>
public static class Kitchen
{
	// What each order early on is made of: its ingredients and the machine they go in
	static readonly Dictionary<int, (int[] items, int machine)> Recipes = new Dictionary<int, (int[], int)> {
		{ 404, (new[] { 3 }, 101) }, { 624, (new[] { 5 }, 104) }, { 505, (new[] { 4 }, 101) },
		{ 412, (new[] { 1, 2 }, 103) }, { 918, (new[] { 2, 6 }, 102) },
	};

	/// <summary>Plays a level picked on the map by a player past the tutorials, and closes its task prompt.</summary>
	public static void Level (int level, Action prepare = null)
	{
		// The caller's prepare runs after Progress, so the keys it sets are added on top of that
		// progress and can override it.
		Start (prepare: () => {
			Progress (level, 104, 103, 102);
			prepare?.Invoke ();
		});
		// The steps run in order: the map's level button is pressed with Level_<level> as its
		// target, and the waits around the loading-screen check give the scene time to load.
		Do ("wait 4", "press " + Map + " Levels.Level_Btn @" + Map + "/Level_" + level, "wait 4", "show Canvas/LoadingScreen", "wait 4");
		Do ("press Canvas UIManager.Level_Task2_Close", "wait 1");
	}

	public static CustomerDown[] Customers ()
	{
		// Only active holders of CustomerDown count, so customers that have been hidden drop out;
		// the order follows EngineHost.Objects.
		return EngineHost.Objects.Select (o => o.GetComponent<CustomerDown> ()).Where (c => c != null && c.gameObject.activeInHierarchy).ToArray ();
	}

	public static void Tap (Component part)
	{
		// OnMouseDown is called directly, as a click would, and one frame then runs so the
		// script's reaction starts before the caller goes on.
		EngineHost.Call (part, "OnMouseDown");
		EngineHost.RunFrames (1);
	}

	public static void Tap (string path) { Do ("tap " + path); }

	/// <summary>The first customer seated, after waiting up to half a minute for one; null if none comes.</summary>
	public static CustomerDown Seated ()
	{
		// Up to 30 one-second waits, stopping as soon as any customer is active; if none has come
		// by then, FirstOrDefault gives null.
		for (int i = 0; i < 30 && Customers ().Length == 0; i++)
			Do ("wait 1");
		return Customers ().FirstOrDefault ();
	}

	/// <summary>Cooks the first customer's order and hands it to a customer who ordered it, if one
	/// still waits.</summary>
	public static CustomerDown Serve ()
	{
		CustomerDown first = Seated ();
		if (first == null)
			return null;
		// The order is read before cooking, because the dish is later handed to whichever active
		// customer still has that order, which may not be the first one.
		int order = first.OrderID;
		// An order missing from Recipes throws KeyNotFoundException here; order 412, for example,
		// taps Items/1 and Items/2 and uses machine 103.
		var (items, machine) = Recipes [order];
		foreach (int item in items)
			Tap ("Items/" + item);
		Do ("wait 2");
		// The first tap puts the held ingredients into the machine; the tap after Cook takes the
		// finished dish back into the chef's hands.
		Tap ("Utensils/" + machine);
		Cook (machine);
		Tap ("Utensils/" + machine);
		Do ("wait 2");
		CustomerDown customer = Customers ().FirstOrDefault (c => c.OrderID == order);
		if (customer != null)
			Tap (customer);
		Do ("wait 2");
		return customer;
	}

	/// <summary>Lets the machine work until its dish is ready.</summary>
	public static void Cook (int machine)
	{
		// Waits one second so the machine has started, then polls isPrepare every half second at
		// most 40 times (20 seconds), and returns even if the dish is still cooking.
		UtensilHandler handler = Find ("Utensils/" + machine).GetComponent<UtensilHandler> ();
		Do ("wait 1");
		for (int i = 0; i < 40 && handler.isPrepare; i++)
			Do ("wait 0.5");
	}

	/// <summary>
	/// Reads the count from the on-screen text, so any text that is not a whole number throws
	/// FormatException.
	/// </summary>
	public static int Coins () { return int.Parse (Text ("Canvas/GameDetails/Total_Coin_Text")); }
}

public class LevelTests
{
	[Fact]
	public void LevelIsSetUpFromItsNumberAndStartsWhenItsTaskIsRead ()
	{
		Kitchen.Level (2);
		AccessVariables level = Find ("PositionController").GetComponent<AccessVariables> ();
		Assert.Equal (new List<int> { 404, 624 }, level.No_Of_Orders);
		Assert.Equal (35, AccessVariables.Goal);
		Assert.Equal (AccessVariables.LevelFinish.Total_Customer_Based, level.Level_Finish);
		Assert.True (Shown ("Utensils/104"));
		Assert.False (Shown ("Utensils/103"));
		Do ("wait 1");
		// In the stub, Animator.Playing holds the state name last passed to Play, so this checks
		// which state the door's script asked for.
		Assert.Equal ("ShutterOpen 1", Find ("Kitchen/Door").GetComponent<Animator> ().Playing);
		Assert.True (AccessVariables.isGamePlay);
		Kitchen.Seated ();
		Do ("wait 1");
		// With one customer seated, the text counts the customers still to come, which is five
		// here.
		Assert.Equal ("5", UIManager.Instance.RemainingCust_Text.GetComponent<Text> ().text);
	}

	[Fact]
	public void ServedCustomerPaysForTheDish ()
	{
		Kitchen.Level (2);
		int before = Kitchen.Coins ();
		Kitchen.Serve ();
		// Only the direction is checked, because the amount depends on which order came first.
		Assert.True (Kitchen.Coins () > before);
		Assert.Equal (1, PlayerPrefs.GetInt ("TotalServe_Customer"));
	}
}

public class LevelEndTests
{
	[Fact]
	public void WinningALevelSavesItsStarsAndOpensTheNext ()
	{
		// The served total is seeded at 3 so that this level's serves can be told apart: a total
		// of 9 afterwards means 6 were served.
		Kitchen.Level (2, () => PlayerPrefs.SetInt ("TotalServe_Customer", 3));
		// At most 12 serves, stopping as soon as either end screen shows; a customer who leaves
		// unserved means fewer than six serves.
		for (int i = 0; i < 12 && !Find ("Canvas/LevelComplete").activeSelf && !Find ("Canvas/LevelFailed").activeSelf; i++)
			Kitchen.Serve ();
		Do ("wait 6");
		Assert.True (Shown ("Canvas/LevelComplete"));
		int served = PlayerPrefs.GetInt ("TotalServe_Customer") - 3;
		// The saved pair depends on how many were served: 6 served gives (100, 1), and 5 served
		// gives (5, 0).
		Assert.Equal ((served == 6 ? 100 : served, served == 6 ? 1 : 0), (PlayerPrefs.GetInt ("ServeCustomer_Level2"), PlayerPrefs.GetInt ("CompleteLevel_with_AllCustomer")));
		Assert.True (PlayerPrefs.GetInt ("CollectStars_Level2") > 0);
		// LevelArray index i stands for level i+1, so index 2 being 1 means winning level 2
		// unlocked level 3.
		Assert.Equal (1, PlayerPrefsX.GetIntArray ("LevelArray") [2]);
		Assert.Equal (2, PlayerPrefs.GetInt ("TotalLevel_Complete"));
	}
}

public class KitchenRuleTests
{
	static AccessVariables Level () { return Find ("PositionController").GetComponent<AccessVariables> (); }
	static ChefHandler Chef () { return Find ("chef").GetComponent<ChefHandler> (); }
	static UtensilHandler Machine (int id) { return Find ("Utensils/" + id).GetComponent<UtensilHandler> (); }

	[Fact]
	public void MachineRefusesAnIngredientItDoesNotCook ()
	{
		Kitchen.Level (2);
		// Machine 104 only takes item 5, which it cooks into 624, so it refuses items 1 and 3 and
		// 3 stays in hand; machine 101 then accepts item 3 and makes 404.
		Kitchen.Tap ("Items/1");
		Kitchen.Tap ("Items/3");
		Do ("wait 2");
		Kitchen.Tap ("Utensils/104");
		Do ("wait 3");
		Assert.Empty (Machine (104).UtensilContainList);
		Assert.Contains (3, new[] { Chef ().RightHandValue, Chef ().LeftHandValue });

		Kitchen.Tap ("Utensils/101");
		Do ("wait 3");
		Assert.Equal (new List<int> { 404 }, Machine (101).UtensilContainList);
	}

	[Fact]
	public void DishLeftOnThePanBurnsAndIsThrownAwayAtACost ()
	{
		Kitchen.Level (2);
		// One serve first gives Recent_Goal a balance, so the later charge for throwing food away
		// shows as a drop.
		Kitchen.Serve ();
		int goal = Level ().Recent_Goal;
		Kitchen.Tap ("Items/3");
		Do ("wait 2");
		Kitchen.Tap ("Utensils/101");
		Kitchen.Cook (101);
		Assert.Equal (404, Machine (101).UtensilContainList [0]);
		// Twelve more seconds with the ready dish left on machine 101 turn 404 into 110 and count
		// one burnt dish.
		Do ("wait 12");
		Assert.Equal (110, Machine (101).UtensilContainList [0]);
		Assert.Equal (1, PlayerPrefs.GetInt ("TotalBurn_Dishes"));

		Kitchen.Tap ("Items/3");
		Do ("wait 2");
		// The right hand is checked first; if it does not hold item 3, the left hand's cost is
		// used.
		int cost = Chef ().RightHandValue == 3 ? Chef ().RightHand_ItemCost : Chef ().LeftHand_ItemCost;
		Kitchen.Tap ("Dustbin/1000");
		Do ("wait 3");
		Assert.Equal (0, Chef ().RightHandValue + Chef ().LeftHandValue);
		// The charge is a quarter of the item's cost, rounded up and never below 1: a cost of 10
		// gives 3, and a cost of 2 gives 1.
		Assert.Equal (goal - Math.Max (1, (int)Math.Ceiling (cost * 0.25)), Level ().Recent_Goal);
		Assert.Equal (1, PlayerPrefs.GetInt ("TotalFeed_Dishes"));
	}

	[Fact]
	public void StorageKeepsADishForLater ()
	{
		// The prepare step sets LevelUtensil_108 before the level opens, and the dish from machine
		// 101 is then carried to Storage/1001.
		Kitchen.Level (2, () => PlayerPrefs.SetInt ("LevelUtensil_108", 108));
		Kitchen.Tap ("Items/3");
		Do ("wait 2");
		Kitchen.Tap ("Utensils/101");
		Kitchen.Cook (101);
		Kitchen.Tap ("Utensils/101");
		Do ("wait 2");
		Kitchen.Tap ("Storage/1001");
		Do ("wait 3");
		StorageHandler storage = Find ("Storage/1001").GetComponent<StorageHandler> ();
		Assert.Equal (404, storage.StorageContainValue);
		Assert.Equal (0, Chef ().RightHandValue + Chef ().LeftHandValue);
		Assert.True (storage.storageobject.activeSelf);
	}

	[Fact]
	public void CustomerWhoWaitsTooLongLeavesWhileTheOneTappedIsStillServed ()
	{
		Kitchen.Level (2);
		// On a day with two customers at a time, both dishes of the level in hand for a later
		// customer tapped as the first one leaves
		for (int i = 0; i < 20 && Find ("CustomerController").GetComponent<CustomerHandler> ().CustomerShownOnScreen < 2; i++)
			Do ("press Canvas UIManager.Replay_Btn", "wait 1", "press Canvas UIManager.Level_Task2_Close", "wait 1");
		// Items 3 and 5 fill both hands, so both of the level's dishes, 404 from machine 101 and
		// 624 from machine 104, are cooked together and carried at once.
		Kitchen.Tap ("Items/3");
		Kitchen.Tap ("Items/5");
		Do ("wait 3");
		Kitchen.Tap ("Utensils/101");
		Kitchen.Tap ("Utensils/104");
		Do ("wait 3");
		Kitchen.Cook (101);
		Kitchen.Cook (104);
		Kitchen.Tap ("Utensils/101");
		Kitchen.Tap ("Utensils/104");
		Do ("wait 3");
		CustomerDown first = Kitchen.Seated ();
		// Frames run one at a time until the first customer's patience is nearly gone, so the
		// other customer is tapped just before the first one leaves.
		while (first.Cust_Wait_time > 0.3f)
			EngineHost.RunFrames (1);
		Kitchen.Tap (Kitchen.Customers ().First (c => c != first));
		// The lost count may take up to a minute to change; the served count is checked two
		// seconds later so the tapped customer's serving has time to finish.
		for (int i = 0; i < 60 && PlayerPrefs.GetInt ("TotalLose_Customer") == 0; i++)
			Do ("wait 1");
		Assert.Equal (1, PlayerPrefs.GetInt ("TotalLose_Customer"));
		Assert.Equal (1, Level ().Lost_Customer);
		Do ("wait 2");
		Assert.Equal (1, PlayerPrefs.GetInt ("TotalServe_Customer"));
	}

	[Fact]
	public void TappingACustomerWithoutTheDishShowsTheRecipe ()
	{
		Kitchen.Level (2);
		Kitchen.Tap (Kitchen.Seated ());
		Assert.True (Shown ("Canvas/Recipe_Prompt"));
		Assert.True (Find ("Canvas/Recipe_Prompt").GetComponent<RecipeHandler> ().block [0].Block.activeSelf);
	}

	[Fact]
	public void CoinsFlyFromTheSeatOfTheCustomerServed ()
	{
		Kitchen.Level (2);
		CustomerDown customer = Kitchen.Seated ();
		// Index starts at 0 while the coin markers are numbered from 1, so a customer at index 0
		// sends coins to Coin_1.
		int seat = customer.Index;
		// Level 2 only orders 404 (item 3 in machine 101) or 624 (item 5 in machine 104), so any
		// order other than 404 is taken as 624.
		var (items, machine) = customer.OrderID == 404 ? (3, 101) : (5, 104);
		Kitchen.Tap ("Items/" + items);
		Do ("wait 2");
		Kitchen.Tap ("Utensils/" + machine);
		Kitchen.Cook (machine);
		Kitchen.Tap ("Utensils/" + machine);
		Do ("wait 2");
		Kitchen.Tap (customer);
		// Up to 90 single frames for the coin marker at that seat to turn on.
		for (int i = 0; i < 90 && !Find ("EarnCoinsPositions/Coin_" + (seat + 1)).activeSelf; i++)
			EngineHost.RunFrames (1);
		Assert.True (Find ("EarnCoinsPositions/Coin_" + (seat + 1)).activeSelf);
	}
}

public class BoosterTests
{
	const string Boosters = "Canvas/Booster_Prompt";
	static AccessVariables Level () { return Find ("PositionController").GetComponent<AccessVariables> (); }

	static void Use (string booster)
	{
		// Level 9 opens with one of the named booster; using it from the prompt spends it, so its
		// count drops to 0.
		Kitchen.Level (9, () => PlayerPrefs.SetInt (booster, 1));
		Do ("press Canvas UIManager.Booster_Btn");
		Assert.True (Shown (Boosters));
		Do ("press " + Boosters + " BoosterHandler.BoosterUse_btn @" + Boosters + "/" + booster, "press Canvas UIManager.Booster_Prompt_Close", "wait 1");
		Assert.Equal (0, PlayerPrefs.GetInt (booster));
	}

	[Fact]
	public void DoubleProfitPaysTwiceForADish ()
	{
		Use ("DoubleProfit");
		Assert.True (Level ().isDoubleProfit);
		int goal = Level ().Recent_Goal;
		CustomerDown customer = Kitchen.Serve ();
		int cost = int.Parse (Level ().dict_Cost [customer.OrderID.ToString ()]);
		// The goal must rise by at least twice the dish's listed cost, so a cost of 20 needs a
		// rise of 40 or more, which leaves room for extra earnings.
		Assert.True (Level ().Recent_Goal - goal >= 2 * cost);
	}

	[Fact]
	public void NeverBurnKeepsAReadyDish ()
	{
		Use ("NeverBurn");
		Kitchen.Tap ("Items/5");
		Do ("wait 2");
		Kitchen.Tap ("Utensils/104");
		Kitchen.Cook (104);
		// Fifteen seconds after cooking, the dish is still 624 and not a burnt value.
		Do ("wait 15");
		Assert.Equal (624, Find ("Utensils/104").GetComponent<UtensilHandler> ().UtensilContainList [0]);
	}

	[Fact]
	public void FastCookingCooksInATenthOfTheTime ()
	{
		Use ("FastCooking");
		Kitchen.Tap ("Items/5");
		Do ("wait 2");
		Kitchen.Tap ("Utensils/104");
		Do ("wait 3");
		Assert.False (Find ("Utensils/104").GetComponent<UtensilHandler> ().isPrepare);
		Assert.Equal (624, Find ("Utensils/104").GetComponent<UtensilHandler> ().UtensilContainList [0]);
	}

	[Fact]
	public void InstantServeServesACustomerWithNoDish ()
	{
		Use ("InstantServe");
		// The customer is tapped with empty hands, and the booster serves them anyway.
		Kitchen.Tap (Kitchen.Seated ());
		Do ("wait 1");
		Assert.Equal (1, PlayerPrefs.GetInt ("TotalServe_Customer"));
		Assert.True (Level ().Recent_Goal > 0);
	}
}

public class LevelOutcomeTests
{
	static AccessVariables Level () { return Find ("PositionController").GetComponent<AccessVariables> (); }

	static void Until (string path, int seconds)
	{
		// Waits one second at a time, up to the given count, then asserts, so a timeout fails the
		// test.
		for (int i = 0; i < seconds && !Shown (path); i++)
			Do ("wait 1");
		Assert.True (Shown (path));
	}

	[Fact]
	public void LostLevelOffersAVideoForMoreCustomersOnceThenFails ()
	{
		Kitchen.Level (1);
		// Level 1 is left unserved for up to ten minutes, until the offer of a video appears.
		Until ("Canvas/WatchVideo_Prompt", 600);
		Assert.True (Level ().isShutter);
		Do ("press Canvas UIManager.LevelFailed_WatchVideo_Btn");
		Assert.Equal (7, Level ().Total_Customer);
		Assert.False (Shown ("Canvas/WatchVideo_Prompt"));
		Assert.True (AccessVariables.isGamePlay);

		Until ("Canvas/LevelFailed", 600);
		Assert.Equal (7, Level ().Customer_Genrated);
		// Failing level 1 leaves level 2 (index 1) locked and saves no stars.
		Assert.Equal (0, PlayerPrefsX.GetIntArray ("LevelArray") [1]);
		Assert.Equal (0, PlayerPrefs.GetInt ("CollectStars_Level1"));
	}

	[Fact]
	public void PauseStopsTheLevelUntilResumed ()
	{
		Kitchen.Level (2);
		CustomerDown customer = Kitchen.Seated ();
		Do ("press Canvas UIManager.Pause_Btn");
		float patience = customer.Cust_Wait_time;
		Do ("wait 5");
		// Exact equality holds only if no paused frame changed Cust_Wait_time at all.
		Assert.Equal (patience, customer.Cust_Wait_time);
		Assert.True (Shown ("Canvas/Pause_Prompt"));

		Do ("key Escape", "wait 2");
		Assert.True (customer.Cust_Wait_time < patience);
		Assert.False (Shown ("Canvas/Pause_Prompt"));
	}

	[Fact]
	public void ReplayRestartsTheLevelAndHomeReturnsToTheMap ()
	{
		Kitchen.Level (2);
		Do ("wait 10", "press Canvas UIManager.Replay_Btn", "wait 1");
		Assert.Equal (2, AccessVariables.LevelValue);
		Assert.Equal (0, Level ().Customer_Genrated);
		Assert.True (Shown ("Canvas/Level_Task_Prompt2"));

		Do ("press Canvas UIManager.mainMenu_Btn", "wait 4");
		Assert.Equal ("MainMenu", EngineHost.SceneName);
		Assert.True (Shown ("Canvas/LevelScreen"));
	}

	[Fact]
	public void WonLevelGivesAVideoBonusAndLeadsToTheNextLevelOnTheMap ()
	{
		Kitchen.Level (2);
		for (int i = 0; i < 12 && !Shown ("Canvas/LevelComplete"); i++)
			Kitchen.Serve ();
		Until ("Canvas/LevelComplete", 10);
		Do ("wait 3");
		// The bonus is a tenth of the goal plus the combo, cut down to a whole number: 253 earned
		// adds 25 coins.
		int coins = PlayerPrefs.GetInt ("TotalCoin"), earned = Level ().Recent_Goal + UIManager.Instance.ComboAmount;
		Do ("press Canvas UIManager.LevelComplete_WatchVideo_Btn", "wait 2");
		Assert.Equal (coins + (int)(earned * 0.1f), PlayerPrefs.GetInt ("TotalCoin"));

		// The next-level button goes back to the map scene with level 3 chosen and its play prompt
		// shown.
		Do ("press Canvas UIManager.NextLevel_Btn", "wait 4", "wait 5");
		Assert.Equal ("MainMenu", EngineHost.SceneName);
		Assert.True (Shown ("Canvas/LevelPlay_Prompt"));
		Assert.Equal (3, AccessVariables.LevelValue);
	}
}

public class TimedLevelTests
{
	[Fact]
	public void TimedLevelEndsWhenItsClockRunsOut ()
	{
		// Level 41 ends on time; its prepare step grants machines 105 to 110 through their
		// LevelUtensil keys.
		Kitchen.Level (41, () => {
			foreach (int machine in new[] { 105, 106, 107, 108, 109, 110 })
				PlayerPrefs.SetInt ("LevelUtensil_" + machine, machine);
		});
		Assert.Equal (AccessVariables.LevelFinish.Time_Based, Find ("PositionController").GetComponent<AccessVariables> ().Level_Finish);
		float time = AccessVariables.LevelTime;
		Do ("wait 10");
		Assert.True (Shown ("Canvas/LevelTimer"));
		// After 10 seconds the clock has dropped by about 10; the one-second margin on each side
		// allows for frame timing.
		Assert.InRange (AccessVariables.LevelTime, time - 11, time - 9);

		// Waiting the full starting time again runs the clock out and stops play, and the failed
		// screen shows three seconds later.
		Do ("wait " + (int)time);
		Assert.False (AccessVariables.isGamePlay);
		Do ("wait 3");
		Assert.True (Shown ("Canvas/LevelFailed"));
	}
}

public class ChefTests
{
	static ChefHandler Chef () { return Find ("chef").GetComponent<ChefHandler> (); }

	[Fact]
	public void ChefCarriesAnIngredientToTheMachineAndTheDishBackFromIt ()
	{
		Kitchen.Level (2);
		Kitchen.Tap ("Items/3");
		Do ("wait 2");
		Assert.Contains (3, new[] { Chef ().RightHandValue, Chef ().LeftHandValue });
		Kitchen.Tap ("Utensils/101");
		Do ("wait 3");
		Assert.True (Find ("Canvas/ItemsTimer/101/0").GetComponent<Image> ().fillAmount < 1);
		Assert.Equal (0, Chef ().RightHandValue + Chef ().LeftHandValue);

		Kitchen.Cook (101);
		// The dish is picked up by tapping the machine's Rect child rather than the machine
		// itself.
		Kitchen.Tap ("Utensils/101/Rect");
		Do ("wait 2");
		Assert.Contains (404, new[] { Chef ().RightHandValue, Chef ().LeftHandValue });
		Assert.Empty (Find ("Utensils/101").GetComponent<UtensilHandler> ().UtensilContainList);

		// Tapping the floor sends the chef there; after two seconds the chef stands exactly on the
		// floor object's position.
		Kitchen.Tap ("Floor");
		Do ("wait 2");
		Assert.Equal (Find ("Floor").transform.position, Find ("chef").transform.position);
	}
}
