/*
 * Runs the menu. It shows coins and gems from gamedata, sends a chosen level either to the level
 * prompt or to the store, and drives the menu tutorial. The tutorial's state lives in the static
 * isTutorial and tuto_Count, which the level prompt also reads and advances. TutorailHandler acts
 * on the current step and often moves it on. Start must run before any method that uses gamedata,
 * since Start is where gamedata is found.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

/*
 * The menu scene's main script, on its "Canvas". It holds the menu's prompts and the store's lists,
 * sends a chosen level to the level prompt or to the store when the level needs a machine the
 * player lacks, opens the daily reward on a new day and steps through the menu tutorial.
 */
public class MainMenu : MonoBehaviour
{
	public static bool isTutorial;
	/// <summary>
	/// The tutorial step. TutorailHandler reacts to steps 14 to 17, 26 to 29, 31 and 37 to 40; on
	/// any other step it shows the prompt with its text unchanged.
	/// </summary>
	public static int tuto_Count;
	public static int Pending_achiv;
	public static bool isStoryFinish;

	public GameObject LevelScreen;
	public GameObject Setting_Prompt;
	public GameObject Title_Prompt;
	public GameObject Story;
	public GameObject LoadingScreen;
	public GameObject Achivement_Prompt;
	public GameObject Achivement_Pending_Base;
	public GameObject Tutorial_Prompt;
	public Text Tutorial_Text;
	public GameObject LevelPlay_Prompt;
	public GameObject MachineUnlock_Splash;
	public GameObject MachineStore_Prompt;
	public GameObject DailyReward_Prompt;
	public Image SplashMachine_img;
	public Text SplashMachine_Text;
	public Text Coin_Text;
	public Text Gems_Text;
	public Image Store_Btn_Image;

	//Store lists, each with an empty slot at both ends of the carousel
	public List<int> MachineID = new List<int> { 0, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 0 };
	public List<int> FoodID_List = new List<int> { 0, 14, 4, 7, 15, 16, 10, 8, 19, 18, 29, 3, 9, 24, 1, 11, 13, 22, 25, 6, 23, 26, 27, 5, 17, 20, 2, 21, 0 };
	public List<int> Package_List = new List<int> { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 0 };
	public List<string> Boosters_List = new List<string> { "0", "1001", "1002", "1003", "1004", "0" };

	/// <summary>
	/// Set by CheckNewUtensil to the first machine that is due but not yet owned.
	/// </summary>
	public int NewUtensil_Add;
	public bool isUtensilPurchased;
	/// <summary>
	/// Set, together with PrimiumID, by the level prompt when a premium ingredient with none owned
	/// is tapped.
	/// </summary>
	public bool ispurchaseprimium;
	public int PrimiumID;
	public int Move_Lev3;

	//The level at which each machine comes into the kitchen
	static readonly int[,] LevelMachine = { { 2, 104 }, { 4, 103 }, { 8, 102 }, { 12, 105 }, { 16, 107 }, { 18, 106 }, { 26, 108 }, { 28, 109 }, { 32, 110 }, { 82, 111 } };

	GameData gamedata;

	void Start ()
	{
		gamedata = GameObject.Find ("GameData").GetComponent<GameData> ();
		isStoryFinish = gamedata.LoadStoryFinish ();
		GameObject.Find ("GameData").transform.FindChild ("ItemPrice").GetComponent<Items_Price> ().ItemCostUpdate ();
		UpdateCoins ();
		UpdateGems ();

		//Back from a level: the map opens at once
		if (GameData.isNextLevel) {
			LevelScreen.SetActive (true);
			Setting_Prompt.SetActive (true);
		}
	}

	public void CheckNewUtensil (int level)
	{
		AccessVariables.LevelValue = level;
		for (int i = 0; i < LevelMachine.GetLength (0); i++) {
			int id = LevelMachine [i, 1];
			// Rows are checked in table order, and the first due machine that isn't owned wins. A
			// machine counts as owned when LoadLevelUtensil gives back its own id. For level 5,
			// with 104 owned and 103 not, 103 is offered.
			if (LevelMachine [i, 0] <= level && gamedata.LoadLevelUtensil (id.ToString ()) != id) {
				NewUtensil_Add = id;
				isUtensilPurchased = true;
				MachineStore_Prompt.SetActive (true);
				MachineStore_Prompt.transform.GetChild (0).animation.Play ("Store_prompt_anim_In");
				// At step 14 the tutorial moves to step 15. The handler for step 15 opens the
				// machine tab and moves on to step 16.
				if (isTutorial && tuto_Count == 14) {
					tuto_Count = 15;
					TutorailHandler ();
				} else if (isTutorial)
					MachineStore_Prompt.GetComponent<StoreHandler> ().Utensil_BtnTuto ();
				return;
			}
		}
		LevelPlay_Prompt.SetActive (true);
	}

	public void DailyReward_Handler ()
	{
		// The last claim is saved as a DateTime in binary form, written as text. A claim at or
		// after today's midnight means today's reward is already taken.
		if (PlayerPrefs.HasKey ("LastClaimDate") && DateTime.FromBinary (long.Parse (PlayerPrefs.GetString ("LastClaimDate"))) >= DateTime.Now.Date)
			return;

		// Days run in a loop: with 7 entries in dayset, day 7 is followed by day 1. With no saved
		// day, GetInt gives 0, so the first day is 1.
		int day = PlayerPrefs.GetInt ("Current_Day") + 1;
		if (day > DailyReward_Prompt.GetComponent<DailyRewards> ().dayset.Length)
			day = 1;
		PlayerPrefs.SetInt ("Current_Day", day);
		DailyReward_Prompt.SetActive (true);
	}

	public void TutorailHandler ()
	{
		HideAds ();
		StoreHandler store = MachineStore_Prompt.GetComponent<StoreHandler> ();
		Tutorial_Prompt.SetActive (true);

		switch (tuto_Count) {
		case 14:
			Tutorial_Text.text = "A new machine is waiting at level 2. Tap on level 2.";
			break;
		case 15:
			store.Utensil_BtnTuto ();
			tuto_Count = 16;
			Tutorial_Text.text = "Buy the oven to cook new recipes.";
			break;
		case 16:
			Tutorial_Text.text = "Buy the oven to cook new recipes.";
			break;
		case 17:
			Tutorial_Prompt.SetActive (false);
			break;
		case 26:
			OpenStoreTab (store.Primium_Btn);
			tuto_Count = 27;
			Tutorial_Text.text = "You won premium cards. Convert them into a premium ingredient.";
			break;
		case 27:
		case 38:
			Tutorial_Text.text = "Tap on convert.";
			break;
		case 28:
		case 39:
			Tutorial_Prompt.SetActive (false);
			break;
		// Step 29 closes the store and opens level 3's prompt at step 30. There the level prompt's
		// tutorial branch adds ingredient 5 and moves the tutorial to step 31.
		case 29:
			MachineStore_Prompt.SetActive (false);
			LevelScreen.SetActive (true);
			AccessVariables.LevelValue = 3;
			tuto_Count = 30;
			LevelPlay_Prompt.SetActive (true);
			Tutorial_Text.text = "Add your premium ingredient to level 3.";
			break;
		case 31:
			tuto_Count = 32;
			gamedata.SaveTutorial_Card (11);
			Tutorial_Text.text = "Now play level 3.";
			break;
		case 37:
			OpenStoreTab (store.Boosters_Btn);
			tuto_Count = 38;
			Tutorial_Text.text = "You won booster cards. Convert them into boosters.";
			break;
		case 40:
			Tutorial_Prompt.SetActive (false);
			isTutorial = false;
			tuto_Count = 0;
			gamedata.SaveTutorial_Card (3);
			break;
		}
	}

	//The store's tabs answer no taps during the tutorial, so the tutorial opens its tab itself
	void OpenStoreTab (Action tab)
	{
		MachineStore_Prompt.SetActive (true);
		isTutorial = false;
		tab ();
		isTutorial = true;
	}

	public void UpdateCoins ()
	{
		Coin_Text.text = gamedata.LoadTotalCoin ().ToString ();
	}

	public void UpdateGems ()
	{
		Gems_Text.text = gamedata.LoadTotalGems ().ToString ();
	}

	public void HideAds ()
	{
		// Calls hideAds(true) on the Android activity's static ctx object; the using blocks
		// release both Java references.
		using (AndroidJavaClass javaClass = new AndroidJavaClass ("com.games.apps.main.MainPanelActivity")) {
			using (AndroidJavaObject javaInstance = javaClass.GetStatic<AndroidJavaObject> ("ctx")) {
				javaInstance.Call ("hideAds", true);
			}
		}
	}

	//The menu's free video button
	public void WatchVideo_Btn ()
	{
		gamelogic_engine.WatchVideo_Reward = 1;
		GetComponent<AdCoVideoAdCalling> ().onVideoAddCalling ();
	}

	public void WatchVideo_Reward (int amount)
	{
		// An amount of exactly 1 counts as one gem, and any other amount as that many coins: 1
		// adds a gem, 50 adds 50 coins.
		if (amount == 1) {
			gamedata.SaveTotalGems (gamedata.LoadTotalGems () + amount);
			UpdateGems ();
		} else {
			gamedata.SaveTotalCoin (gamedata.LoadTotalCoin () + amount);
			UpdateCoins ();
		}
	}
}
