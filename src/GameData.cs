/*
 * Holds the player's saved progress and settings in PlayerPrefs, plus a level table shared through
 * a static array. Start marks the object to survive scene loads and reads the achievement values.
 * It then builds a default level table and either saves it on first run or replaces it with the
 * stored copy. Every other method is a Save/Load pair around one key, using PlayerPrefs for ints
 * and PlayerPrefsX for arrays, bools and vectors. A Load returns its fallback value until the
 * matching Save has run at least once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
public class GameData : MonoBehaviour {

	/// <summary>
	/// Static, so all instances and other scripts share one array. It is null until some GameData's
	/// Start has run, and each Start replaces it.
	/// </summary>
	public static int[] LevelArray;
	public static bool isNextLevel;
	public static bool Level_win_Next;

	public List<int> No_Of_Ingredients = new List<int>();
	public List<int> No_Of_Premium_Ingredients_added = new List<int>();
	public List<int> NeverBurn_LevelList = new List<int>();

/// <summary>
/// Filled from PlayerPrefs in Start, with 0 for any key never written. Code that reads these before
/// Start has run sees their Inspector values instead.
/// </summary>
public int Achivement_1;
public int Achivement_2;
public int Achivement_3;
public int Achivement_4;
public int Achivement_5;
public int Achivement_6;
public int Achivement_7;
public int Achivement_8;
public int Achivement_9;
public int Achivement_10;
public int Achivement_11;
public int Achivement_12;
public int Achivement_13;
public int Achivement_14;
public int Achivement_15;
public int Achivement_16;
public int Achivement_17;
public int Achivement_18;
public int Achivement_19;
public int Achivement_20;
public int Achivement_21;
public int Achivement_22;
	public int Pending_1;

	public int  Pending_2;
		   public int Pending_3;
		   public int Pending_4;
		   public int Pending_5;
		   public int Pending_6;
		   public int Pending_7;
		   public int Pending_8;
		   public int Pending_9;
		   public int Pending_10;
		   public int Pending_11;
		   public int Pending_12;
		   public int Pending_13;
		   public int Pending_14;
		   public int Pending_15;
		   public int Pending_16;
		   public int Pending_21;
		   public int Pending_22;
		   public int Pending_19;
		   public int Pending_20;
		   public bool isAchivementClick;


	// Use this for initialization
	void Start () {

		// Keeps this object and the values it has loaded alive across scene changes, instead of
		// dropping them with the scene that created it.
		DontDestroyOnLoad (transform.gameObject);

		Achivement_1 = PlayerPrefs.GetInt ("Achivement_1", 0);
		Achivement_2 = PlayerPrefs.GetInt ("Achivement_2", 0);
		Achivement_3 = PlayerPrefs.GetInt ("Achivement_3", 0);
		Achivement_4 = PlayerPrefs.GetInt ("Achivement_4", 0);
		Achivement_5 = PlayerPrefs.GetInt ("Achivement_5", 0);
		Achivement_6 = PlayerPrefs.GetInt ("Achivement_6", 0);
		Achivement_7 = PlayerPrefs.GetInt ("Achivement_7", 0);
		Achivement_8 = PlayerPrefs.GetInt ("Achivement_8", 0);
		Achivement_9 = PlayerPrefs.GetInt ("Achivement_9", 0);
		Achivement_10 = PlayerPrefs.GetInt ("Achivement_10", 0);
		Achivement_11 = PlayerPrefs.GetInt ("Achivement_11", 0);
		Achivement_12 = PlayerPrefs.GetInt ("Achivement_12", 0);
		Achivement_13 = PlayerPrefs.GetInt ("Achivement_13", 0);
		Achivement_14 = PlayerPrefs.GetInt ("Achivement_14", 0);
		Achivement_15 = PlayerPrefs.GetInt ("Achivement_15", 0);
		Achivement_16 = PlayerPrefs.GetInt ("Achivement_16", 0);
		Achivement_17 = PlayerPrefs.GetInt ("Achivement_17", 0);
		Achivement_18 = PlayerPrefs.GetInt ("Achivement_18", 0);
		Achivement_19 = PlayerPrefs.GetInt ("Achivement_19", 0);
		Achivement_20 = PlayerPrefs.GetInt ("Achivement_20", 0);
		Achivement_21 = PlayerPrefs.GetInt ("Achivement_21", 0);
		Achivement_22 = PlayerPrefs.GetInt ("Achivement_22", 0);


		// Builds the first-run default: 120 entries, with entry 0 set to 1 and every other entry
		// set to 0.
		LevelArray = new int[120];
		for (int i = 0; i < LevelArray.Length; i++) {
			if (i == 0) {
				LevelArray [i] = 1;
			} else {
				LevelArray [i] = 0;
			}
		}

		// On first run the default is written out. After that, the stored array replaces the
		// default, so its saved length is used even if it is not 120.
		if (!PlayerPrefs.HasKey ("LevelArray")) {
			SaveLevelArray (LevelArray);
		} else {
			LevelArray = LoadLevelArray ();
		}
			
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Each Save/Load pair below reads and writes the same key string. For example, LoadTotalCoin
	/// gives 0 until SaveTotalCoin has stored a value.
	/// </summary>
	public void SaveTotalCoin(int totalcoin)
	{
		PlayerPrefs.SetInt ("TotalCoin", totalcoin);
	}

	public int LoadTotalCoin()
	{
		return PlayerPrefs.GetInt ("TotalCoin",0);
	}

	public void SaveTotalGems(int totalgems)
	{
		PlayerPrefs.SetInt ("TotalGems", totalgems);
	}


	public int LoadTotalGems()
	{
		return PlayerPrefs.GetInt ("TotalGems",0);
	}
		
	/// <summary>
	/// The parameter hides the static LevelArray, so this stores the array the caller passes in,
	/// not the field.
	/// </summary>
	public void SaveLevelArray(int[] LevelArray)
	{
		PlayerPrefsX.SetIntArray("LevelArray",LevelArray);
	}

	public int[] LoadLevelArray()
	{
		return PlayerPrefsX.GetIntArray("LevelArray");
	}

	/// <summary>
	/// The key is the prefix plus the ID, so ID "12" gives "FoodUpgradeLevel_12" and each ID is
	/// stored on its own.
	/// </summary>
	public void SaveFoodUpgrade_Level(string ID,int FoodUpgrade_Level)
	{
		PlayerPrefs.SetInt ("FoodUpgradeLevel_"+ID, FoodUpgrade_Level);
	}

	public int LoadFoodUpgrade_Level(string ID)
	{
		return PlayerPrefs.GetInt ("FoodUpgradeLevel_"+ID,0);
	}

	/// <summary>
	/// ID is used as the whole key with no prefix. It must differ from every other key this class
	/// writes, such as "TotalCoin", or the two values overwrite each other.
	/// </summary>
	public void SaveCards(string ID,int crads)
	{
		PlayerPrefs.SetInt (ID, crads);
	}

	public int LoadCards(string ID)
	{
		return PlayerPrefs.GetInt (ID,0);
	}

	/// <summary>
	/// Uses a "Primium_" prefix, so the same ID can hold a premium value and a card count from
	/// SaveCards without clashing.
	/// </summary>
	public void SavePrimium(string ID,int Primium)
	{
		PlayerPrefs.SetInt ("Primium_"+ID, Primium);
	}

	public int LoadPrimium(string ID)
	{
		return PlayerPrefs.GetInt ("Primium_"+ID,0);
	}

	public void SaveNeverBurn(int booster)
	{
		PlayerPrefs.SetInt ("NeverBurn", booster);
	}
	public int LoadNeverBurn()
	{
		return PlayerPrefs.GetInt ("NeverBurn",0);
	}
	public void SaveFastCooking(int booster)
	{
		PlayerPrefs.SetInt ("FastCooking", booster);
	}
	public int LoadFastCooking()
	{
		return PlayerPrefs.GetInt ("FastCooking",0);
	}

	public void SaveDoubleProfit(int booster)
	{
		PlayerPrefs.SetInt ("DoubleProfit", booster);
	}
	public int LoadDoubleProfit()
	{
		return PlayerPrefs.GetInt ("DoubleProfit",0);
	}
	public void SaveInstantServe(int booster)
	{
		PlayerPrefs.SetInt ("InstantServe", booster);
	}
	public int LoadInstantServe()
	{
		return PlayerPrefs.GetInt ("InstantServe",0);
	}

	public void SaveNeverBurnCards(int cards)
	{
		PlayerPrefs.SetInt ("NeverBurnCards", cards);
	}
	public int LoadNeverBurnCards()
	{
		return PlayerPrefs.GetInt ("NeverBurnCards",0);
	}
	public void SaveFastCookingCards(int cards)
	{
		PlayerPrefs.SetInt ("FastCookingCards", cards);
	}
	public int LoadFastCookingCards()
	{
		return PlayerPrefs.GetInt ("FastCookingCards",0);
	}
	public void SaveDoubleProfitCards(int cards)
	{
		PlayerPrefs.SetInt ("DoubleProfitCards", cards);
	}
	public int LoadDoubleProfitCards()
	{
		return PlayerPrefs.GetInt ("DoubleProfitCards",0);
	}
	public void SaveInstantServeCards(int cards)
	{
		PlayerPrefs.SetInt ("InstantServeCards", cards);
	}
	public int LoadInstantServeCards()
	{
		return PlayerPrefs.GetInt ("InstantServeCards",0);
	}
	/// <summary>
	/// Utensil upgrades and LevelUtensil use different prefixes, so one Machine_ID keeps two
	/// independent values.
	/// </summary>
	public void SaveUtensil_Upgrade(string Machine_ID,int Utensil_Upgrade)
	{
		PlayerPrefs.SetInt ("UtensilUpgrade_"+Machine_ID, Utensil_Upgrade);
	}

	public int LoadUtensil_Upgrade(string Machine_ID)
	{
		return PlayerPrefs.GetInt ("UtensilUpgrade_"+Machine_ID, 0);
	}
	public void SaveLevelUtensil(string Machine_ID,int LevelUtensil)
	{
		PlayerPrefs.SetInt ("LevelUtensil_"+Machine_ID, LevelUtensil);
	}

	public int LoadLevelUtensil(string Machine_ID)
	{
		return PlayerPrefs.GetInt ("LevelUtensil_"+Machine_ID,0);
	}
	public void SaveMode(int mode)
	{
		PlayerPrefs.SetInt ("Mode", mode);
	}
	public int LoadMode()
	{
		return PlayerPrefs.GetInt ("Mode", 0);
	}

	/// <summary>
	/// Returns 345 while the TotalStars key has never been written, not 0 like most loads here.
	/// </summary>
	public int LoadTotalStars()
	{
		return PlayerPrefs.GetInt ("TotalStars",345);
	}


	public void SaveTotalSpendCoins(int spendcoins)
	{
		PlayerPrefs.SetInt ("TotalSpendCoins", spendcoins);
	}
	public int LoadTotalSpendCoins()
	{
		return PlayerPrefs.GetInt ("TotalSpendCoins",0);
	}

	public void SaveTotalSpendCoins_Upgrade(int value)
	{
		PlayerPrefs.SetInt ("TotalSpendCoins_Upgrade", value);
	}
	public int LoadTotalSpendCoins_Upgrade()
	{
		return PlayerPrefs.GetInt ("TotalSpendCoins_Upgrade",0);
	}


	public void SaveCompleteLevel_with_AllCustomer(int value)
	{
		PlayerPrefs.SetInt ("CompleteLevel_with_AllCustomer", value);
	}
	public int LoadCompleteLevel_with_AllCustomer()
	{
		return PlayerPrefs.GetInt ("CompleteLevel_with_AllCustomer",0);
	}

	public void SaveTotalServe_Customer(int value)
	{
		PlayerPrefs.SetInt ("TotalServe_Customer", value);
	}
	public int LoadTotalServe_Customer()
	{
		return PlayerPrefs.GetInt ("TotalServe_Customer",0);
	}

	public void SaveTotal_EarnCoins_Tips(int value)
	{
		PlayerPrefs.SetInt ("Total_EarnCoins_Tips", value);
	}
	public int LoadTotal_EarnCoins_Tips()
	{
		return PlayerPrefs.GetInt ("Total_EarnCoins_Tips",0);
	}
	public void SaveTotal_EarnCoins_Extra(int value)
	{
		PlayerPrefs.SetInt ("Total_EarnCoins_Extra", value);
	}
	public int LoadTotal_EarnCoins_Extra()
	{
		return PlayerPrefs.GetInt ("Total_EarnCoins_Extra",0);
	}
	
	public void SaveTotalSpend_Gems(int value)
	{
		PlayerPrefs.SetInt ("TotalSpend_Gems", value);
	}
	public int LoadTotalSpend_Gems()
	{
		return PlayerPrefs.GetInt ("TotalSpend_Gems",0);
	}

	public void SaveTotalFeed_Dishes(int value)
	{
		PlayerPrefs.SetInt ("TotalFeed_Dishes", value);
	}
	public int LoadTotalFeed_Dishes()
	{
		return PlayerPrefs.GetInt ("TotalFeed_Dishes",0);
	}
	public void SaveTotalBurn_Dishes(int value)
	{
		PlayerPrefs.SetInt ("TotalBurn_Dishes", value);
	}
	public int LoadTotalBurn_Dishes()
	{
		return PlayerPrefs.GetInt ("TotalBurn_Dishes",0);
	}
	public void SaveTotalLose_Customer(int value)
	{
		PlayerPrefs.SetInt ("TotalLose_Customer", value);
	}
	public int LoadTotalLose_Customer()
	{
		return PlayerPrefs.GetInt ("TotalLose_Customer",0);
	}
	public void SaveTotalLevel_Complete(int value)
	{
		PlayerPrefs.SetInt ("TotalLevel_Complete", value);
	}
	public int LoadTotalLevel_Complete()
	{
		return PlayerPrefs.GetInt ("TotalLevel_Complete",0);
	}


	public void SaveTotalDailyReward_Coins(int value)
	{
		PlayerPrefs.SetInt ("TotalDailyReward_Coins", value);
	}
	public int LoadTotalDailyReward_Coins()
	{
		return PlayerPrefs.GetInt ("TotalDailyReward_Coins",0);
	}

	public void SaveTotalDailyReward_Gems(int value)
	{
		PlayerPrefs.SetInt ("TotalDailyReward_Gems", value);
	}
	public int LoadTotalDailyReward_Gems()
	{
		return PlayerPrefs.GetInt ("TotalDailyReward_Gems",0);
	}
	public void SaveTotal_XP(int value)
	{
		PlayerPrefs.SetInt ("Total_XP", value);
	}
	public int LoadTotal_XP()
	{
		return PlayerPrefs.GetInt ("Total_XP",0);
	}


	/// <summary>
	/// The level number is appended with no separator, so level 12 gives "CollectStars_Level12";
	/// different levels still map to different keys.
	/// </summary>
	public void SaveCollectStars_Level(int level,int collectstars)
	{
		PlayerPrefs.SetInt ("CollectStars_Level"+level, collectstars);
	}

	public int LoadCollectStars_Level(int level)
	{
		return PlayerPrefs.GetInt ("CollectStars_Level"+level, 0);
	}
	/// <summary>
	/// Bools are stored through PlayerPrefsX rather than PlayerPrefs, and each load here falls back
	/// to false.
	/// </summary>
	public void SaveTutorial_Complete(bool _bool)
	{
		PlayerPrefsX.SetBool ("Tutorial_Complete", _bool);
	}

	public bool LoadTutorial_Complete()
	{
		return PlayerPrefsX.GetBool ("Tutorial_Complete",false);
	}
	public void SaveStoryFinish(bool value)
	{
		PlayerPrefsX.SetBool ("StoryFinish", value);
	}
	public bool LoadStoryFinish()
	{
		return PlayerPrefsX.GetBool ("StoryFinish",false);
	}
	/// <summary>
	/// Each level gets its own flag key, so level 3 gives "Tutorial_Level_3".
	/// </summary>
	public void SaveTutorial_Level(int level,bool value)
	{
		PlayerPrefsX.SetBool ("Tutorial_Level_"+level, value);
	}

	public bool LoadTutorial_Level(int level)
	{
		return PlayerPrefsX.GetBool ("Tutorial_Level_"+level, false);
	}

	public void SaveTutorial_Card(int card)
	{
		PlayerPrefs.SetInt ("Tutorial_Card", card);
	}

	public int LoadTutorial_Card()
	{
		return PlayerPrefs.GetInt ("Tutorial_Card",0);
	}

	/// <summary>
	/// Built the same way as the star keys, so level 5 gives "ServeCustomer_Level5".
	/// </summary>
	public void SaveServeCustomer_Level(int level,int serve_cust)
	{
		PlayerPrefs.SetInt ("ServeCustomer_Level"+level, serve_cust);
	}

	public int LoadServeCustomer_Level(int level)
	{
		return PlayerPrefs.GetInt ("ServeCustomer_Level"+level, 0);
	}

	public void SaveEarn_Value(int value)
	{
		PlayerPrefs.SetInt ("EarnValue", value);
	}
	public int LoadEarn_Value()
	{
		return PlayerPrefs.GetInt ("EarnValue",0);
	}

	/// <summary>
	/// NeverBurnLevel and NeverBurnLevelValue below are separate keys, and saving one leaves the
	/// other unchanged.
	/// </summary>
	public void SaveNeverBurnLevel(int value)
	{
		PlayerPrefs.SetInt ("NeverBurnLevel", value);
	}
	public int LoadNeverBurnLevel()
	{
		return PlayerPrefs.GetInt ("NeverBurnLevel",0);
	}
//*******************Van**********************
	public void SaveVanPos(Vector3 pos)
	{
		PlayerPrefsX.SetVector3("VanPos",pos);
	}
	/// <summary>
	/// Returns (-350, -86, 0) until a van position has been saved.
	/// </summary>
	public Vector3 LoadVanPos()
	{
		return PlayerPrefsX.GetVector3 ("VanPos",new Vector3(-350f, -86f, 0f));
	}

	public void SaveLastLevelPlayed(int value)
	{
		PlayerPrefs.SetInt ("LastLevelPlayed", value);
	}
	public int LoadLastLevelPlayed()
	{
		return PlayerPrefs.GetInt ("LastLevelPlayed",0);
	}
	public void SaveMachineUnlocked(int value)
	{
		PlayerPrefs.SetInt ("MachineUnlocked", value);
	}
	public int LoadMachineUnlocked()
	{
		return PlayerPrefs.GetInt ("MachineUnlocked",0);
	}


	public void SaveNeverBurnLevelValue(int value)
	{
		PlayerPrefs.SetInt ("NeverBurnLevelValue", value);
	}
	public int LoadNeverBurnLevelValue()
	{
		return PlayerPrefs.GetInt ("NeverBurnLevelValue",0);
	}


	public void SaveEarnCoinValue(int value)
	{
		PlayerPrefs.SetInt ("EarnCoinValue", value);
	}
	public int LoadEarnCoinValue()
	{
		return PlayerPrefs.GetInt ("EarnCoinValue",0);
	}
	public void SaveScore(int Score)
	{
		PlayerPrefs.SetInt ("Score", Score);
	}
	public int LoadScore()
	{
		return PlayerPrefs.GetInt ("Score",0);
	}

	/// <summary>
	/// These counters are stored exactly as passed. Any increment or reset has to be done by the
	/// caller, which must load the value, change it and save it back.
	/// </summary>
	public void SaveLevelComplete_WatchVideo(int video)
	{
		PlayerPrefs.SetInt ("LevelComplete_WatchVideo", video);
	}
	public int LoadLevelComplete_WatchVideo()
	{
		return PlayerPrefs.GetInt ("LevelComplete_WatchVideo",0);
	}
	public void SaveLevelFailed_WatchVideo(int video)
	{
		PlayerPrefs.SetInt ("LevelFailed_WatchVideo", video);
	}
	public int LoadLevelFailed_WatchVideo()
	{
		return PlayerPrefs.GetInt ("LevelFailed_WatchVideo",0);
	}
	public void SaveMachine_WV_Counter(int video)
	{
		PlayerPrefs.SetInt ("Machine_WV_Counter", video);
	}
	public int LoadMachine_WV_Counter()
	{
		return PlayerPrefs.GetInt ("Machine_WV_Counter",0);
	}
	public void SaveFood_WV_Counter(int video)
	{
		PlayerPrefs.SetInt ("Food_WV_Counter", video);
	}
	public int LoadFood_WV_Counter()
	{
		return PlayerPrefs.GetInt ("Food_WV_Counter",0);
	}
	public void SaveBooster_WV_Counter(int video)
	{
		PlayerPrefs.SetInt ("Booster_WV_Counter", video);
	}
	public int LoadBooster_WV_Counter()
	{
		return PlayerPrefs.GetInt ("Booster_WV_Counter",0);
	}
	public void SavePI_WV_Counter(int video)
	{
		PlayerPrefs.SetInt ("PI_WV_Counter", video);
	}
	public int LoadPI_WV_Counter()
	{
		return PlayerPrefs.GetInt ("PI_WV_Counter",0);
	}
	public void SaveCard_WV_Counter(int video)
	{
		PlayerPrefs.SetInt ("Card_WV_Counter", video);
	}
	public int LoadCard_WV_Counter()
	{
		return PlayerPrefs.GetInt ("Card_WV_Counter",0);
	}

	public void SaveInGameBooster_WV_Counter(int video)
	{
		PlayerPrefs.SetInt ("InGameBooster_WV_Counter", video);
	}
	public int LoadInGameBooster_WV_Counter()
	{
		return PlayerPrefs.GetInt ("InGameBooster_WV_Counter",0);
	}
	public void SaveInGameBooster_IS_WV_Counter(int video)
	{
		PlayerPrefs.SetInt ("InGameBooster_IS_WV_Counter", video);
	}
	public int LoadInGameBooster_IS_WV_Counter()
	{
		return PlayerPrefs.GetInt ("InGameBooster_IS_WV_Counter",0);
	}
}
