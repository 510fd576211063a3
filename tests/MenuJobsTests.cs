/*
 * These xUnit tests drive the game's menu and store through the statically imported Play helpers.
 * Each test calls Start with a prepare callback that seeds PlayerPrefs, then sends Do script
 * commands ("wait", "press <path> <Script.Method>", "show", "hide", "mouse", "enter", "exit"). It
 * then checks visible objects, texts, saved PlayerPrefs values and static fields on the game
 * classes. Most store tests use the same order of steps: wait for the menu, open the store or a
 * level, press Buy1_Btn or Card_Convert1_Btn, and press the store's confirm button only when the
 * purchase is expected to go through.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Play;

/// <summary>
/// Covers the title and map, machine unlocks, the store's machine, food, premium, booster, card and
/// coin tabs, the daily reward and achievements, each starting from a fresh Start.
/// </summary>
public class MenuJobsTests
{
	const string Store = "Canvas/MachineStore_Prompt";
	/// <summary>
	/// The trailing slash lets a tab and slot name be appended directly, as in Slots +
	/// "Machines/Machine_4"; the carousel test trims it to address the Scroll object itself.
	/// </summary>
	const string Slots = "Canvas/MachineStore_Prompt/Panel/Scroll/";

	/// <summary>
	/// Looks up the object at the path with Find and returns the component of type T on it, so a
	/// test can read script fields such as prices or prompt objects directly.
	/// </summary>
	static T Script<T> (string path) where T : Component { return Find (path).GetComponent<T> (); }

	[Fact]
	public void TitleOfAReturningPlayerOpensTheMapWithThePendingAchievements ()
	{
		Start (prepare: () => {
			// Progress 12 with 12 completed levels makes the player a returning one, so the title
			// and story are skipped and one achievement is left pending.
			Progress (12);
			PlayerPrefs.SetInt ("TotalLevel_Complete", 12);
		});
		Do ("wait 4");
		Assert.True (Shown ("Canvas/LevelScreen"));
		Assert.False (Shown ("Canvas/Title_Prompt"));
		Assert.False (Shown ("Canvas/Story"));
		Assert.Equal ("1", Text ("Canvas/Top/Achivement_Btn/Pending/Count"));
	}

	[Fact]
	public void StoryPagesLeadToTheFirstLevelsTutorial ()
	{
		Start ();
		Do ("wait 4");
		// All seven story pages are pressed in order; after the last one the loading screen
		// appears and, four seconds later, level 1 starts in tutorial mode.
		for (int page = 1; page <= 7; page++)
			Do ("press Canvas/Story StoryHandler.Page_" + page + "_Btn");
		Assert.True (Shown ("Canvas/LoadingScreen"));
		Do ("wait 4");
		Assert.Equal ("WorkStart", EngineHost.SceneName);
		Assert.Equal (1, AccessVariables.LevelValue);
		Assert.True (MainMenu.isTutorial);
	}

	[Fact]
	public void MapLocksTheLevelsNotReachedAndDrivesTheVanToTheOnePicked ()
	{
		Start (prepare: () => {
			// Progress (3, 104) leaves levels 1 to 3 open, so Level_3 has the unlocked sprite
			// while Level_4 and everything up to Level_115 stay locked.
			Progress (3, 104);
			PlayerPrefs.SetInt ("CollectStars_Level2", 2);
		});
		Do ("wait 4");
		Assert.Equal ("LevelUnlocked", Script<Image> (Map + "/Level_3").sprite.name);
		Assert.Equal ("LevelLocked", Script<Image> (Map + "/Level_4").sprite.name);
		Assert.Equal ("LevelLocked", Script<Image> (Map + "/Level_115").sprite.name);
		// Two stars saved for level 2 show its Star_2, and a locked level shows none.
		Assert.True (Shown (Map + "/Level_2/Star_2"));
		Assert.False (Shown (Map + "/Level_4/Star_1"));

		// Pressing a locked level must not open the play prompt; pressing an open level moves the
		// van to that level's x position within the 3 second wait and then opens the prompt.
		Do ("press " + Map + " Levels.Level_Btn @" + Map + "/Level_4", "wait 3");
		Assert.False (Shown ("Canvas/LevelPlay_Prompt"));
		Do ("press " + Map + " Levels.Level_Btn @" + Map + "/Level_2", "wait 3");
		Assert.Equal (Find (Map + "/Level_2").transform.localPosition.x, Find (Map + "/VAN").transform.localPosition.x);
		Assert.True (Shown ("Canvas/LevelPlay_Prompt"));
	}

	[Fact]
	public void ReachingANewMachinesLevelShowsItsSplash ()
	{
		// With progress at level 8 and neither machine 104 nor 103 kept out, the new machine's
		// splash names the water boiler and saves 8 as the last unlocked machine; the splash is
		// gone after another 4 seconds.
		Start (prepare: () => Progress (8, 104, 103));
		Do ("wait 4");
		Assert.True (Shown ("Canvas/MachineUnlock_Splash"));
		Assert.Equal ("WATER BOILER", Text ("Canvas/MachineUnlock_Splash/Machine_Name"));
		Assert.Equal (8, PlayerPrefs.GetInt ("MachineUnlocked"));
		Do ("wait 4");
		Assert.False (Shown ("Canvas/MachineUnlock_Splash"));
	}

	[Fact]
	public void PremiumIngredientIsAddedToTheLevelOrBoughtInTheStore ()
	{
		Start (prepare: () => {
			Progress (2, 104);
			// The player owns two of premium ingredient 5, so the level prompt shows 2 under
			// Premium_5.
			PlayerPrefs.SetInt ("Primium_5", 2);
		});
		Do ("wait 4", "press " + Map + " Levels.Level_Btn @" + Map + "/Level_2", "wait 3");
		Assert.Equal ("2", Text ("Canvas/LevelPlay_Prompt/Premium_5/Amount"));

		// Argument 1 adds the owned ingredient to the level: it gets a tick and 5 joins the
		// ingredients added in GameData. Argument 0 opens the store on its premium tab instead.
		Do ("press Canvas/LevelPlay_Prompt LevelDetailPrompt.PreIngredientStore_btn 1");
		Assert.True (Shown ("Canvas/LevelPlay_Prompt/Premium_5/Tick"));
		Assert.Contains (5, Script<GameData> ("GameData").No_Of_Premium_Ingredients_added);

		Do ("press Canvas/LevelPlay_Prompt LevelDetailPrompt.PreIngredientStore_btn 0");
		Assert.True (Shown (Store));
		Assert.Equal (StoreHandler.Store.Store_Primium, Script<StoreHandler> (Store).store);
	}

	[Fact]
	public void StoreSellsTheMachineALevelNeeds ()
	{
		Start (prepare: () => {
			Progress (2);
			PlayerPrefs.SetInt ("TotalCoin", 1000);
		});
		Do ("wait 4", "press " + Map + " Levels.Level_Btn @" + Map + "/Level_2", "wait 3");
		// Machine_4 is bought for level 2, which saves 104 under LevelUtensil_104. Coins fall from
		// 1000 to 750, so the machine costs 250; the store then closes back to the level prompt.
		Do ("press " + Slots + "Machines/Machine_4 MachinePurchased.Buy1_Btn", "press " + Store + " StoreHandler.Confirm_Buy_Btn");
		Assert.Equal (104, PlayerPrefs.GetInt ("LevelUtensil_104"));
		Assert.Equal (750, PlayerPrefs.GetInt ("TotalCoin"));
		Assert.False (Shown (Store));
		Assert.True (Shown ("Canvas/LevelPlay_Prompt"));
	}

	[Fact]
	public void StoreUpgradesAnOwnedMachineOrAsksForCoinsItLacks ()
	{
		Start (prepare: () => {
			Progress (2, 104);
			PlayerPrefs.SetInt ("TotalCoin", 2000);
		});
		// The oven is already owned here, so buying Machine_4 upgrades it instead. The price is
		// read before buying because an upgrade raises it.
		Do ("wait 4", "show " + Store, "wait 1");
		MachinePurchased oven = Script<MachinePurchased> (Slots + "Machines/Machine_4");
		int price = oven.Price;
		Do ("press " + Slots + "Machines/Machine_4 MachinePurchased.Buy1_Btn", "press " + Store + " StoreHandler.Confirm_Buy_Btn");
		Assert.Equal (1, PlayerPrefs.GetInt ("UtensilUpgrade_104"));
		Assert.Equal (2000 - price, PlayerPrefs.GetInt ("TotalCoin"));
		// After the first upgrade, 2000 minus the price no longer covers the new price, and the
		// description bar reads 1/2 upgrades.
		Assert.True (oven.Price > 2000 - price);
		Assert.Equal ("1/2", Script<StoreDescHandler> (Store + "/Panel/Utensil_Desc").Profit_BarInfo.GetComponent<Text> ().text);

		// Pressing Buy1 without enough coins opens the currency purchase prompt and not the
		// confirmation, and the upgrade level stays at 1.
		Do ("press " + Slots + "Machines/Machine_4 MachinePurchased.Buy1_Btn");
		Assert.True (Script<StoreHandler> (Store).currencypurchase.CurrencyPurchase_Prompt.activeSelf);
		Assert.False (Script<StoreHandler> (Store).confirmation.Confirmation_Prompt.activeSelf);
		Assert.Equal (1, PlayerPrefs.GetInt ("UtensilUpgrade_104"));

		// The second upgrade's selling charge is worked out from the oven's own, as at the next start
		PlayerPrefs.SetInt ("TotalCoin", oven.Price);
		Do ("press " + Slots + "Machines/Machine_4 MachinePurchased.Buy1_Btn", "press " + Store + " StoreHandler.Confirm_Buy_Btn");
		Assert.Equal (2, PlayerPrefs.GetInt ("UtensilUpgrade_104"));
		// After the second upgrade the oven's selling charge in Items_Price is 19.
		Assert.Equal (19, Find ("GameData/ItemPrice").GetComponent<Items_Price> ().Oven_SCharge);
	}

	[Fact]
	public void StoreCarouselFocusesAProductAndDescribesIt ()
	{
		Start (prepare: () => Progress (2, 104));
		Do ("wait 4", "show " + Store, "wait 1");
		Transform machines = Find (Slots + "Machines").transform;
		float x = machines.localPosition.x;
		// Next_Btn slides the machines row so its x position grows.
		Do ("press " + Slots.TrimEnd ('/') + " DynamicScrollView.Next_Btn", "wait 1");
		Assert.True (machines.localPosition.x > x);

		// Entering a slot focuses it at scale 1, within 2 decimal places, and opens its
		// description with upgrade level 0; exiting hides the description again.
		Do ("enter " + Slots + "Machines/Machine_4", "wait 2");
		Assert.True (Shown (Store + "/Panel/Utensil_Desc"));
		Assert.Equal (1f, Find (Slots + "Machines/Machine_4").transform.localScale.x, 2);
		Assert.Equal ("0", Script<StoreDescHandler> (Store + "/Panel/Utensil_Desc").UpgradedLevel_Text.GetComponent<Text> ().text);
		Do ("exit " + Slots + "Machines/Machine_4", "wait 2");
		Assert.False (Shown (Store + "/Panel/Utensil_Desc"));
	}

	[Fact]
	public void StoreUpgradesFoodsAndSellsPremiumIngredientsAndBoosters ()
	{
		Start (prepare: () => {
			Progress (9);
			PlayerPrefs.SetInt ("TotalLevel_Complete", 8);
			PlayerPrefs.SetInt ("TotalCoin", 8000);
			PlayerPrefs.SetInt ("TotalGems", 10);
			// Food upgrade 3 starts at level 1; the egg slot Food_11 raises it to 2, paid from the
			// 8000 coins, and the egg price becomes 9.
			PlayerPrefs.SetInt ("FoodUpgradeLevel_3", 1);
		});
		Do ("wait 4", "show " + Store, "wait 1", "press " + Store + " StoreHandler.Food_Btn", "wait 1");
		string egg = Slots + "Foods/Food_11";
		int coins = 8000 - Script<MachinePurchased> (egg).Price;
		Do ("press " + egg + " MachinePurchased.Buy1_Btn", "press " + Store + " StoreHandler.Confirm_Buy_Btn", "wait 2");
		Assert.Equal (2, PlayerPrefs.GetInt ("FoodUpgradeLevel_3"));
		Assert.Equal (coins, PlayerPrefs.GetInt ("TotalCoin"));
		Assert.Equal (9, Find ("GameData/ItemPrice").GetComponent<Items_Price> ().Egg_Price);

		Do ("press " + Store + " StoreHandler.Primium_Btn", "wait 1");
		// The potato slot Primimum_23 sells premium ingredient 5 for gems, so the gem count, not
		// the coin count, falls by its price.
		string potato = Slots + "Premium/Primimum_23";
		int gems = 10 - Script<MachinePurchased> (potato).Price;
		Do ("press " + potato + " MachinePurchased.Buy1_Btn", "press " + Store + " StoreHandler.Confirm_Buy_Btn", "wait 2");
		Assert.Equal (1, PlayerPrefs.GetInt ("Primium_5"));
		Assert.Equal (gems, PlayerPrefs.GetInt ("TotalGems"));

		Do ("press " + Store + " StoreHandler.Boosters_Btn", "wait 1");
		string neverBurn = Slots + "Boosters/Booster_2";
		// The booster's price is taken from the coins left after the egg upgrade, and buying it
		// sets NeverBurn to 1.
		coins -= Script<MachinePurchased> (neverBurn).Price;
		Do ("press " + neverBurn + " MachinePurchased.Buy1_Btn", "press " + Store + " StoreHandler.Confirm_Buy_Btn", "wait 2");
		Assert.Equal (1, PlayerPrefs.GetInt ("NeverBurn"));
		Assert.Equal (coins, PlayerPrefs.GetInt ("TotalCoin"));
	}

	[Fact]
	public void RealMoneyPackIsLeftUnpaid ()
	{
		Start (prepare: () => Progress (2));
		// The recorded requests are cleared first, so the single-entry check counts only the pack
		// pressed in this test.
		Prime31.GoogleIAB.Requested.Clear ();
		Do ("wait 4", "show " + Store, "wait 1", "press " + Store + " StoreHandler.Coins_Btn", "wait 1");
		Do ("press " + Slots + "Coins/Package_5 MachinePurchased.Buy1_Btn", "wait 1");
		// A coin pack goes to the billing request alone: coins and gems both stay at 0 until a
		// payment comes back.
		Assert.Single (Prime31.GoogleIAB.Requested);
		Assert.Equal (0, PlayerPrefs.GetInt ("TotalGems"));
		Assert.Equal (0, PlayerPrefs.GetInt ("TotalCoin"));
	}

	[Fact]
	public void BoosterCardsAreConvertedOnlyWhenThereAreEnough ()
	{
		Start (prepare: () => {
			Progress (9);
			PlayerPrefs.SetInt ("TotalLevel_Complete", 8);
			PlayerPrefs.SetInt ("InstantServeCards", 30);
		});
		Do ("wait 4", "show " + Store, "wait 1", "press " + Store + " StoreHandler.Boosters_Btn", "wait 1");
		string instantServe = Slots + "Boosters/Booster_1";
		StoreHandler store = Script<StoreHandler> (Store);
		// With 30 instant serve cards the convert button opens the booster purchase prompt instead
		// of the card confirmation.
		Do ("press " + instantServe + " MachinePurchased.Card_Convert1_Btn");
		Assert.True (store.BoosterPurchase_Prompt.activeSelf);
		Assert.False (store.cardconfirmation.CardConfirmation_Prompt.activeSelf);
		// A new player has no double-profit cards either
		Do ("press " + Slots + "Boosters/Booster_4 MachinePurchased.Card_Convert1_Btn");
		Assert.False (store.cardconfirmation.CardConfirmation_Prompt.activeSelf);

		// The tabs are left and reopened after the cards are raised to 60, so the booster slots
		// are shown afresh before the next press. Converting then uses 50 cards, leaving 10, and
		// gives one instant serve.
		PlayerPrefs.SetInt ("InstantServeCards", 60);
		Do ("press " + Store + " StoreHandler.Boosters_Btn", "press " + Store + " StoreHandler.Coins_Btn", "press " + Store + " StoreHandler.Boosters_Btn", "wait 1");
		Do ("press " + instantServe + " MachinePurchased.Card_Convert1_Btn", "press " + Store + " StoreHandler.CardConfirm_Buy_Btn", "wait 2");
		Assert.Equal (10, PlayerPrefs.GetInt ("InstantServeCards"));
		Assert.Equal (1, PlayerPrefs.GetInt ("InstantServe"));
	}

	[Fact]
	public void TenCardsAreBoughtWithCoins ()
	{
		Start (prepare: () => {
			Progress (2);
			PlayerPrefs.SetInt ("TotalCoin", 1000);
		});
		Do ("wait 4", "show " + Store, "wait 1", "press " + Store + " StoreHandler.Cards_Btn", "wait 1");
		string egg = Slots + "Cards/Cards_11";
		int price = Script<MachinePurchased> (egg).Price;
		// Cards_11 sells ten cards saved under the key "3", paid with coins.
		Do ("press " + egg + " MachinePurchased.Buy1_Btn", "press " + Store + " StoreHandler.Confirm_Buy_Btn", "wait 2");
		Assert.Equal (10, PlayerPrefs.GetInt ("3"));
		Assert.Equal (1000 - price, PlayerPrefs.GetInt ("TotalCoin"));
	}

	[Fact]
	public void DailyRewardChosenIsGrantedAndTheClaimSaved ()
	{
		Start (prepare: () => {
			Progress (2);
			PlayerPrefs.SetInt ("TotalCoin", 100);
			// The last claim is saved as yesterday's date in DateTime.ToBinary form, which makes
			// today's reward due when the menu opens.
			PlayerPrefs.SetString ("LastClaimDate", DateTime.Now.Date.AddDays (-1).ToBinary ().ToString ());
		});
		// Choosing the first reward adds its coin amount to the 100 already held and labels the
		// card "<amount> COIN".
		Do ("wait 4", "press Canvas/DailyReward_Prompt/Rewards/Reward_1 SetDailyRewardValues.Choose_Btn", "wait 3");
		int reward = PlayerPrefs.GetInt ("TotalDailyReward_Coins");
		Assert.True (reward > 0);
		Assert.Equal (100 + reward, PlayerPrefs.GetInt ("TotalCoin"));
		Assert.Equal (reward + " COIN", Text ("Canvas/DailyReward_Prompt/Rewards/Reward_1/SetDailyRewardValues.Name"));
		// The claim is saved as today, and the other reward cards are hidden.
		Assert.Equal (DateTime.Now.Date, DateTime.FromBinary (long.Parse (PlayerPrefs.GetString ("LastClaimDate"))));
		Assert.False (Shown ("Canvas/DailyReward_Prompt/Rewards/Reward_2"));
	}

	[Fact]
	public void AchievementIsClaimedOnlyOnceItsTargetIsReached ()
	{
		Start (prepare: () => {
			Progress (12);
			PlayerPrefs.SetInt ("TotalLevel_Complete", 12);
			// With 12 levels done the level achievement can be claimed, but 49 served customers
			// fall one short of its target of 50.
			PlayerPrefs.SetInt ("TotalServe_Customer", 49);
		});
		Do ("wait 4", "show Canvas/Achivement_Prompt", "wait 2");
		AchivementsHandler levels = Script<AchivementsHandler> ("Canvas/Achivement_Prompt/Scroll/Grid/Achivement_1");
		AchivementsHandler customers = Script<AchivementsHandler> ("Canvas/Achivement_Prompt/Scroll/Grid/Achivement_4");
		Assert.True (levels.Claim_btn.activeSelf);
		Assert.False (customers.Claim_btn.activeSelf);
		Assert.Equal (50, customers.Target);

		// The claim pays 5 gems, raises that achievement's target to 30, hides its claim button
		// and leaves no achievement pending.
		Do ("press Canvas/Achivement_Prompt/Scroll/Grid/Achivement_1 AchivementsHandler.Achivement_Claim_Btn", "wait 1");
		Assert.Equal (5, PlayerPrefs.GetInt ("TotalGems"));
		Assert.Equal (30, levels.Target);
		Assert.False (levels.Claim_btn.activeSelf);
		Assert.Equal (0, MainMenu.Pending_achiv);

		// AddNewElement fills grid slot 18 with achievement 20.
		Do ("press Canvas/Achivement_Prompt AchivementScrollView.AddNewElement");
		Assert.Equal (AchivementsHandler.Achivement.Achivement20, Script<AchivementsHandler> ("Canvas/Achivement_Prompt/Scroll/Grid/Achivement_18").achivement);
	}
}

/// <summary>
/// Tests the recipe book's page drag, its tutorial steps and its bookmark tabs.
/// </summary>
public class BookTests
{
	[Fact]
	public void RecipeBookTurnsPagesByDragAndJumpsByBookmark ()
	{
		Start (prepare: () => Progress (2));
		Do ("wait 4", "show Canvas/Book", "wait 2");
		Book book = Find ("Canvas/Book").GetComponent<Book> ();
		// The book tutorial starts at step 1 and each of the first two page turns advances it by
		// one.
		Assert.Equal (1, book.BookTuto);

		// The drag starts at x 390 on the right page and is released at -390, which turns forward
		// from page 0 to 2; the mirrored drag on the left page turns back to 0.
		Do ("mouse 390 -290", "press Canvas/Book Book.OnMouseDragRightPage", "mouse -390 -290", "wait 0.5", "press Canvas/Book Book.OnMouseRelease", "wait 1");
		Assert.Equal (2, book.currentPage);
		Assert.Equal (2, book.BookTuto);

		Do ("mouse -390 -290", "press Canvas/Book Book.OnMouseDragLeftPage", "mouse 390 -290", "wait 0.5", "press Canvas/Book Book.OnMouseRelease", "wait 1");
		Assert.Equal (0, book.currentPage);
		Assert.Equal (3, book.BookTuto);

		// The mode 2 bookmark jumps to page 26 within 5 seconds and ends the book tutorial.
		Do ("press Canvas/Book Book.Moide_2_Btn", "wait 5");
		Assert.Equal (26, book.currentPage);
		Assert.False (PlayerPrefsX.GetBool ("isBookTutorial"));

		// Hiding and showing the book resets it to the first page image and marks the mode 1 tab
		// red.
		Do ("hide Canvas/Book", "show Canvas/Book", "wait 1");
		Assert.Equal ("Page_0", Find ("Canvas/Book/Panel/RightNext").GetComponent<Image> ().sprite.name);
		Assert.Equal ("Mode_Red", Find ("Canvas/Book/Tabs/Mode_1").GetComponent<Image> ().sprite.name);

		// A backward drag after the mode 2 jump lands on page 24, which still counts as mode 1, so
		// the mode 1 tab stays red.
		Do ("press Canvas/Book Book.Moide_2_Btn", "wait 5", "mouse -390 -290", "press Canvas/Book Book.OnMouseDragLeftPage", "mouse 390 -290", "wait 0.5", "press Canvas/Book Book.OnMouseRelease", "wait 1");
		Assert.Equal (24, book.currentPage);
		Assert.Equal ("Mode_Red", Find ("Canvas/Book/Tabs/Mode_1").GetComponent<Image> ().sprite.name);
	}
}

/// <summary>
/// Tests the video rewards in the menu and the store, the music and effect settings, and the Santa
/// scene.
/// </summary>
public class RewardsAndSoundTests
{
	[Fact]
	public void MenuVideoGivesACapOrFiftyCoins ()
	{
		Start (prepare: () => Progress (2));
		Do ("wait 4", "press Canvas MainMenu.WatchVideo_Btn");
		int coins = PlayerPrefs.GetInt ("TotalCoin"), gems = PlayerPrefs.GetInt ("TotalGems");
		// The menu video pays either 50 coins or 1 gem, never both. The matching top bar label
		// shows the amount, and the pending video reward is reset to 0.
		Assert.True (coins == 50 && gems == 0 || coins == 0 && gems == 1);
		Assert.Equal ((coins + gems).ToString (), coins > 0 ? Text ("Canvas/Top/Coins") : Text ("Canvas/Top/Gems"));
		Assert.Equal (0, gamelogic_engine.WatchVideo_Reward);
	}

	[Fact]
	public void StoreVideoGivesTheCoinsOrCapsAPurchaseLacks ()
	{
		Start (prepare: () => {
			Progress (2, 104);
			PlayerPrefs.SetInt ("TotalCoin", 1000);
		});
		string store = "Canvas/MachineStore_Prompt";
		Do ("wait 4", "show " + store, "wait 1", "press " + store + "/Panel/Scroll/Machines/Machine_4 MachinePurchased.Buy1_Btn");
		// The buy press fails for lack of coins. The store video then adds exactly the missing
		// amount, so the coins reach the machine's price.
		int lacking = Find (store + "/Panel/Scroll/Machines/Machine_4").GetComponent<MachinePurchased> ().Price - 1000;
		Do ("press " + store + " StoreHandler.Store_WatchVideo_Btn", "wait 2");
		Assert.Equal (1000 + lacking, PlayerPrefs.GetInt ("TotalCoin"));

		Do ("press " + store + " StoreHandler.Primium_Btn", "wait 1", "press " + store + "/Panel/Scroll/Premium/Primimum_23 MachinePurchased.Buy1_Btn");
		// With no gems the potato's prompt offers 2 caps by video, and watching it sets the gems
		// to 2.
		Assert.Equal ("Add\n2\nCAPS.", Text ("Placeholders/StoreHandler.currencypurchase.WatchVideo_Text"));
		Do ("press " + store + " StoreHandler.Store_WatchVideo_Btn", "wait 2");
		Assert.Equal (2, PlayerPrefs.GetInt ("TotalGems"));

		// Past its limit the store's video is offered no more
		GameObject video = Find ("Placeholders/StoreHandler.currencypurchase.WatchVideo_Btn_Image");
		Assert.True (video.activeSelf);
		PlayerPrefs.SetInt ("TotalGems", 0);
		// With the gems back at 0 and the store video counter at 3, the next premium press hides
		// the video button.
		PlayerPrefs.SetInt ("PI_WV_Counter", 3);
		Do ("press " + store + "/Panel/Scroll/Premium/Primimum_23 MachinePurchased.Buy1_Btn");
		Assert.False (video.activeSelf);
	}

	[Fact]
	public void MusicAndEffectsFollowTheirSettings ()
	{
		Start (prepare: () => Progress (2));
		Do ("wait 4");
		Assert.Contains ("OuterClip", AudioSource.Played);
		Assert.Contains ("Horn", AudioSource.Played);

		// Start runs a second time with music and effects off, and the empty check depends on the
		// record of played clips starting over with that run.
		Start (prepare: () => {
			Progress (2);
			PlayerPrefs.SetInt ("music", 0);
			PlayerPrefs.SetInt ("SFX", 0);
		});
		Do ("wait 4");
		Assert.Empty (AudioSource.Played);
	}

	[Fact]
	public void SantasBoxGivesCoinsAndReturnsToTheMenu ()
	{
		// Start gets "Santa" as its first argument. Opening the box there adds 2500 to the 100
		// coins, and 3 seconds later the game is back on MainMenu.
		Start ("Santa", () => PlayerPrefs.SetInt ("TotalCoin", 100));
		Do ("wait 4");
		Assert.True (Shown ("Canvas/Santa2"));
		Assert.Contains ("HOHOHO", AudioSource.Played);

		Do ("press Canvas SantaHandler.Santa_Box_Btn");
		Assert.True (Shown ("Canvas/Santa2/Santa_Gift"));
		Assert.Equal (2600, PlayerPrefs.GetInt ("TotalCoin"));
		Do ("wait 3");
		Assert.Equal ("MainMenu", EngineHost.SceneName);
	}
}

/// <summary>
/// Follows the menu tutorial after levels 1, 2 and 8 by its step counter tuto_Count.
/// </summary>
public class MenuTutorialTests
{
	const string Store = "Canvas/MachineStore_Prompt";
	const string Slots = "Canvas/MachineStore_Prompt/Panel/Scroll/";

	/// <summary>
	/// Marks the story as finished and the first done level tutorials as complete, then saves today
	/// as the last daily claim so the reward prompt does not interrupt the tutorial.
	/// </summary>
	static void Tutorials (int done)
	{
		PlayerPrefsX.SetBool ("StoryFinish", true);
		for (int level = 1; level <= done; level++)
			PlayerPrefsX.SetBool ("Tutorial_Level_" + level, true);
		PlayerPrefs.SetString ("LastClaimDate", DateTime.Now.Date.ToBinary ().ToString ());
	}

	[Fact]
	public void AfterTheFirstLevelTheTutorialBuysTheOvenForLevelTwo ()
	{
		Start (prepare: () => {
			Tutorials (1);
			PlayerPrefsX.SetIntArray ("LevelArray", Open (2));
			PlayerPrefs.SetInt ("TotalCoin", 300);
		});
		Do ("wait 4");
		// After level 1 the tutorial waits at step 14. Pressing level 3 does not advance it;
		// pressing level 2 moves it to 16 and opens the machines tab.
		Assert.Equal (14, MainMenu.tuto_Count);
		Assert.True (Shown ("Canvas/Tutorial_Prompt"));

		Do ("press " + Map + " Levels.Level_Btn @" + Map + "/Level_3", "wait 3");
		Assert.Equal (14, MainMenu.tuto_Count);
		Do ("press " + Map + " Levels.Level_Btn @" + Map + "/Level_2", "wait 3");
		Assert.Equal (16, MainMenu.tuto_Count);
		Assert.True (Find (Slots + "Machines").activeSelf);

		// Buying the oven advances the tutorial to step 17 and closes its prompt. Level 2 is then
		// set up in the play prompt.
		Do ("press " + Slots + "Machines/Machine_4 MachinePurchased.Buy1_Btn", "press " + Store + " StoreHandler.Confirm_Buy_Btn");
		Assert.Equal (17, MainMenu.tuto_Count);
		Assert.Equal (104, PlayerPrefs.GetInt ("LevelUtensil_104"));
		Assert.False (Shown ("Canvas/Tutorial_Prompt"));
		Assert.True (Shown ("Canvas/LevelPlay_Prompt"));
		Assert.Equal (2, AccessVariables.LevelValue);
	}

	[Fact]
	public void AfterTheSecondLevelTheTutorialTurnsCardsIntoAPremiumIngredient ()
	{
		Start (prepare: () => {
			Tutorials (2);
			PlayerPrefs.SetInt ("Tutorial_Card", 1);
			PlayerPrefsX.SetIntArray ("LevelArray", Open (3));
			PlayerPrefs.SetInt ("LevelUtensil_104", 104);
			// 45 cards of type 5 are all used by the tutorial conversion into one premium
			// ingredient 5, moving the step from 27 to 30.
			PlayerPrefs.SetInt ("5", 45);
		});
		Do ("wait 4");
		Assert.Equal (27, MainMenu.tuto_Count);
		Assert.True (Find (Slots + "Premium").activeSelf);

		Do ("press " + Slots + "Premium/Primimum_23 MachinePurchased.Card_Convert1_Btn", "press " + Store + " StoreHandler.CardConfirm_Buy_Btn", "wait 2");
		Assert.Equal (30, MainMenu.tuto_Count);
		Assert.Equal (1, PlayerPrefs.GetInt ("Primium_5"));
		Assert.Equal (0, PlayerPrefs.GetInt ("5"));
		Assert.False (Shown (Store));
		Assert.True (Shown ("Canvas/LevelPlay_Prompt"));

		// Adding that ingredient to level 3 moves the tutorial to step 32 and saves 11 as the card
		// tutorial state.
		Do ("press Canvas/LevelPlay_Prompt LevelDetailPrompt.PreIngredientStore_btn 1");
		Assert.Equal (32, MainMenu.tuto_Count);
		Assert.Equal (11, PlayerPrefs.GetInt ("Tutorial_Card"));
		Assert.Equal (3, AccessVariables.LevelValue);
		Assert.Contains (5, Find ("GameData").GetComponent<GameData> ().No_Of_Premium_Ingredients_added);
	}

	[Fact]
	public void AfterTheEighthLevelTheTutorialTurnsCardsIntoABooster ()
	{
		Start (prepare: () => {
			Tutorials (3);
			PlayerPrefs.SetInt ("Tutorial_Card", 2);
			PlayerPrefsX.SetIntArray ("LevelArray", Open (9));
			PlayerPrefs.SetInt ("TotalLevel_Complete", 8);
			// All 50 instant serve cards are converted, which ends the tutorial and advances the
			// card tutorial state from 2 to 3.
			PlayerPrefs.SetInt ("InstantServeCards", 50);
		});
		Do ("wait 4");
		Assert.Equal (38, MainMenu.tuto_Count);
		Assert.True (Find (Slots + "Boosters").activeSelf);

		Do ("press " + Slots + "Boosters/Booster_1 MachinePurchased.Card_Convert1_Btn", "press " + Store + " StoreHandler.CardConfirm_Buy_Btn", "wait 2");
		Assert.False (MainMenu.isTutorial);
		Assert.Equal (1, PlayerPrefs.GetInt ("InstantServe"));
		Assert.Equal (0, PlayerPrefs.GetInt ("InstantServeCards"));
		Assert.Equal (3, PlayerPrefs.GetInt ("Tutorial_Card"));
	}
}
