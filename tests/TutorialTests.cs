/*
 * Tests replay level tutorials from saved progress. Progress marks the early tutorials done, so
 * each prepare callback clears the one flag under test afterwards. A test opens the level from the
 * map, buys what the store asks for, and loads the kitchen with IntoTheLevel. Tutorial then plays
 * steps keyed by MainMenu.tuto_Count until that level's tutorial flag is saved.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static Play;

public class LevelTutorialTests
{
	const string Continue = "press Canvas UIManager.Tuto_Continue";

	/// <summary>Plays a level's tutorial: at each step the move given for it, or a tap on the
	/// tutorial's prompt while it shows; a move that does not take is followed by that tap.</summary>
	static void Tutorial (int level, Dictionary<int, string> moves)
	{
		// Capped at 60 rounds, so a stuck tutorial fails on the assertion below instead of looping
		// forever.
		for (int i = 0; i < 60 && !PlayerPrefsX.GetBool ("Tutorial_Level_" + level); i++) {
			int step = MainMenu.tuto_Count;
			// A scripted move for the current step wins; otherwise the prompt is tapped if shown,
			// else one second passes. In level 1, step 5 gives "tap Items/3".
			string move = moves.TryGetValue (step, out string m) ? m : Shown ("Canvas/Tutorial_Prompt") ? Continue : "wait 1";
			// "serve" is not a player command and is handed to Kitchen.Serve.
			if (move == "serve")
				Kitchen.Serve ();
			else
				Do (move);
			Do ("wait 2");
			// A real move that left the step count unchanged gets a Continue tap; plain waits do
			// not, so timed steps run on their own.
			if (MainMenu.tuto_Count == step && move != "wait 1")
				Do (Continue, "wait 1");
		}
		Assert.True (PlayerPrefsX.GetBool ("Tutorial_Level_" + level));
		Assert.False (MainMenu.isTutorial);
	}

	static void FromTheMap (int level)
	{
		Do ("wait 4", "press " + Map + " Levels.Level_Btn @" + Map + "/Level_" + level, "wait 4");
	}

	static void IntoTheLevel (string task = "Level_Task2_Close")
	{
		// Most levels close Level_Task2_Close; level 3 passes Level_Task_Close.
		Do ("show Canvas/LoadingScreen", "wait 4", "press Canvas UIManager." + task);
	}

	[Fact]
	public void FirstLevelTutorialServesAFriedEgg ()
	{
		Start ();
		Do ("wait 4", "press Canvas/Story StoryHandler.Skip_Btn", "wait 5", "press Canvas UIManager.Level_Task2_Close");
		// Keys are tuto_Count values, so each tap happens only at that step.
		Tutorial (1, new Dictionary<int, string> { { 5, "tap Items/3" }, { 6, "tap Utensils/101" }, { 9, "tap Utensils/101" }, { 10, "tap Customer_*" } });
		Assert.True (PlayerPrefsX.GetBool ("StoryFinish"));
		Assert.Equal (1, PlayerPrefs.GetInt ("TotalServe_Customer"));
	}

	[Fact]
	public void SecondLevelTutorialCooksWithBothHandsAndThrowsTheBurntDish ()
	{
		Start (prepare: () => {
			Progress (2);
			// Placed after Progress, which sets this flag to true; the 300 coins pay for the
			// machine.
			PlayerPrefsX.SetBool ("Tutorial_Level_2", false);
			PlayerPrefs.SetInt ("TotalCoin", 300);
		});
		FromTheMap (2);
		Do ("press Canvas/MachineStore_Prompt/Panel/Scroll/Machines/Machine_4 MachinePurchased.Buy1_Btn", "press Canvas/MachineStore_Prompt StoreHandler.Confirm_Buy_Btn");
		// The purchase leaves the tutorial at step 17 before the level loads.
		Assert.Equal (17, MainMenu.tuto_Count);
		IntoTheLevel ();
		Tutorial (2, new Dictionary<int, string> {
			{ 20, "tap Customer_*" }, { 52, "tap Items/3" }, { 54, "tap Items/5" }, { 56, "tap Utensils/101" }, { 57, "tap Utensils/104" },
			{ 58, "wait 1" }, { 59, "tap Utensils/104" }, { 60, "tap Utensils/101" }, { 61, "tap Dustbin/1000" }, { 62, "tap Customer_*" }
		});
		Assert.Equal (1, PlayerPrefs.GetInt ("TotalBurn_Dishes"));
		Assert.Equal (1, PlayerPrefs.GetInt ("TotalServe_Customer"));
	}

	[Fact]
	public void ThirdLevelTutorialShowsThePremiumIngredientAndTheCombo ()
	{
		Start (prepare: () => {
			Progress (3, 104);
			PlayerPrefsX.SetBool ("Tutorial_Level_3", false);
			// This overrides the value 3 written by Progress.
			PlayerPrefs.SetInt ("Tutorial_Card", 1);
			PlayerPrefs.SetInt ("5", 45);
		});
		Do ("wait 4", "press Canvas/MachineStore_Prompt/Panel/Scroll/Premium/Primimum_23 MachinePurchased.Card_Convert1_Btn",
			"press Canvas/MachineStore_Prompt StoreHandler.CardConfirm_Buy_Btn", "wait 2", "press Canvas/LevelPlay_Prompt LevelDetailPrompt.PreIngredientStore_btn 1");
		IntoTheLevel ("Level_Task_Close");
		Tutorial (3, new Dictionary<int, string> { { 71, "serve" } });
		Assert.Equal (1, PlayerPrefs.GetInt ("TotalServe_Customer"));
	}

	[Fact]
	public void FourthLevelTutorialTeachesTheChoppingBoard ()
	{
		Start (prepare: () => {
			Progress (4, 104);
			PlayerPrefsX.SetBool ("Tutorial_Level_4", false);
			PlayerPrefs.SetInt ("TotalCoin", 1000);
		});
		FromTheMap (4);
		// Opening level 4 lands on step 81 before the chopping board machine is bought.
		Assert.Equal (81, MainMenu.tuto_Count);
		Do ("press Canvas/MachineStore_Prompt/Panel/Scroll/Machines/Machine_3 MachinePurchased.Buy1_Btn", "press Canvas/MachineStore_Prompt StoreHandler.Confirm_Buy_Btn");
		// The purchase saves the machine in the same LevelUtensil_ form that Progress writes.
		Assert.Equal (103, PlayerPrefs.GetInt ("LevelUtensil_103"));
		IntoTheLevel ();
		Tutorial (4, new Dictionary<int, string> { { 83, "tap Items/2" }, { 84, "tap Utensils/103" }, { 85, "tap Items/3" }, { 86, "tap Utensils/103" } });
	}

	[Fact]
	public void EighthLevelWonGivesInstantServeCardsAndLeadsToTheirTutorial ()
	{
		Kitchen.Level (8, () => PlayerPrefs.SetInt ("Tutorial_Card", 11));
		// Serves at most 12 customers and stops as soon as the level-complete screen shows.
		for (int i = 0; i < 12 && !Shown ("Canvas/LevelComplete"); i++)
			Kitchen.Serve ();
		Do ("wait 6");
		Assert.Equal (36, MainMenu.tuto_Count);
		Assert.Equal (2, PlayerPrefs.GetInt ("Tutorial_Card"));
		Assert.True (PlayerPrefs.GetInt ("InstantServeCards") >= 50);

		// The next-level button leads back to the main menu at step 38, with the boosters section
		// of the store on view.
		Do ("press Canvas UIManager.NextLevel_Btn", "wait 4", "wait 4");
		Assert.Equal ("MainMenu", EngineHost.SceneName);
		Assert.Equal (38, MainMenu.tuto_Count);
		Assert.True (Shown ("Canvas/MachineStore_Prompt/Panel/Scroll/Boosters"));
	}

	[Fact]
	public void NinthLevelTutorialUsesAnInstantServeBooster ()
	{
		Start (prepare: () => {
			// Machines 104, 103 and 102 are saved as bought, so the store is not needed before
			// level 9.
			Progress (9, 104, 103, 102);
			PlayerPrefsX.SetBool ("Tutorial_Level_9", false);
		});
		FromTheMap (9);
		IntoTheLevel ();
		Tutorial (9, new Dictionary<int, string> {
			{ 41, "press Canvas UIManager.Booster_Btn" },
			{ 42, "press Canvas/Booster_Prompt BoosterHandler.BoosterOpen_btn @Canvas/Booster_Prompt/InstantServe" },
			{ 43, "press Canvas/Booster_Prompt BoosterHandler.BoosterUse_btn @Canvas/Booster_Prompt/InstantServe" }
		});
		Assert.True (Find ("PositionController").GetComponent<AccessVariables> ().isInstantServe);
	}
}
