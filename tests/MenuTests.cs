/*
 * Each test starts the menu on a freshly deleted prefs file, optionally seeded by a prepare
 * callback that runs before the host starts. It then plays scripted commands and checks which
 * canvas objects are active and what was saved.
 */
using System;
using UnityEngine;
using Xunit;
using static Play;

public class MenuTests
{
	[Fact]
	public void FirstStartShowsTheStoryWhenTheTitleEnds ()
	{
		// With no prepare callback nothing is saved, so this is a player's first start.
		Start ();
		Do ("wait 4");
		Assert.True (Shown ("Canvas/Story"));
		Assert.False (Shown ("Canvas/LevelScreen"));
	}

	[Fact]
	public void LevelPickedOnTheMapIsSetUpInTheKitchen ()
	{
		// Opens levels 1 and 2 and saves machine 104 as bought.
		Start (prepare: () => Progress (2, 104));
		Do ("wait 4", "press " + Map + " Levels.Level_Btn @" + Map + "/Level_2", "wait 3");
		Assert.True (Shown ("Canvas/LevelPlay_Prompt"));

		Do ("show Canvas/LoadingScreen", "wait 4");
		Assert.Equal ("WorkStart", EngineHost.SceneName);
		Assert.Equal (2, AccessVariables.LevelValue);
		Assert.True (Shown ("Utensils/104"));
		Assert.NotEmpty (Find ("PositionController").GetComponent<AccessVariables> ().No_Of_Orders);
	}

	[Fact]
	public void LevelNeedingAMachineNotBoughtOpensTheStore ()
	{
		// Machine 104 is not saved, so level 2 finds it missing.
		Start (prepare: () => Progress (2));
		Do ("wait 4");
		MainMenu menu = Find ("Canvas").GetComponent<MainMenu> ();

		menu.CheckNewUtensil (2);
		Assert.True (Shown ("Canvas/MachineStore_Prompt"));
		Assert.Equal (104, menu.NewUtensil_Add);
		Assert.Equal ("OVEN", Text ("Canvas/MachineStore_Prompt/Panel/PromptLocked/Machine_Name"));
		Assert.False (Shown ("Canvas/LevelPlay_Prompt"));

		// Level 1 is not held back by a machine, so its play prompt opens directly.
		menu.CheckNewUtensil (1);
		Assert.Equal (1, AccessVariables.LevelValue);
		Assert.True (Shown ("Canvas/LevelPlay_Prompt"));
	}

	[Fact]
	public void NewDayAdvancesTheDailyRewardOnce ()
	{
		// Progress saves today as LastClaimDate, so these lines must follow it to move the claim
		// back one day.
		Start (prepare: () => {
			Progress (1);
			PlayerPrefs.SetString ("LastClaimDate", DateTime.Now.Date.AddDays (-1).ToBinary ().ToString ());
			PlayerPrefs.SetInt ("Current_Day", 24);
		});
		Do ("wait 4");
		Assert.True (Shown ("Canvas/DailyReward_Prompt"));
		Assert.Equal (25, PlayerPrefs.GetInt ("Current_Day"));
		DailyRewards days = Find ("Canvas/DailyReward_Prompt").GetComponent<DailyRewards> ();
		Assert.Equal ("Day_2 Day_5", days.Day_1.sprite.name + " " + days.Day_2.sprite.name);

		// Start deletes the prefs again, and Progress leaves the claim date at today, so no reward
		// is due.
		Start (prepare: () => Progress (1));
		Do ("wait 4");
		Assert.False (Shown ("Canvas/DailyReward_Prompt"));
	}
}
