/*
 * Passes rewarded-video events from gamelogic_engine to the screen that asked for the reward.
 * OnEnable subscribes to the onClicked and ShowReward events and OnDisable removes them, so a
 * disabled object gets no callbacks. The static configure flag copies
 * gamelogic_engine.is_reward_btn at Start and again on each click event. When the reward event
 * arrives with is_RewardRecieved set, that flag is cleared first so one reward pays once, and
 * RewardDeliver then chooses a target by gamelogic_engine.WatchVideo_Reward.
 */
using UnityEngine;
using UnityEngine.UI;


public class AdCoVideoAdCalling : MonoBehaviour {

	public GameObject AdCoButton;
	int amountForVideo;
	public static bool configure;

	void OnEnable()
	{
		gamelogic_engine.onClicked += showrewardButton;
		gamelogic_engine.ShowReward += RewardRecieved;
	}

	void OnDisable()
	{
		gamelogic_engine.onClicked -= showrewardButton;
		gamelogic_engine.ShowReward -= RewardRecieved;
	}

	void Start ()
	{
		if(gamelogic_engine.is_reward_btn)
		{
			configure = true;
		}

		else
		{
			configure = false;
		}
	}


	void showrewardButton()
	{
		if(gamelogic_engine.is_reward_btn)
		{
			configure = true;
		}

		else
		{
			configure = false;
		}
	}

	public void RewardRecieved()
	{
		if(gamelogic_engine.is_RewardRecieved)
		{
			gamelogic_engine.is_RewardRecieved = false;
			RewardDeliver(amountForVideo);
		}
	}


	public void onVideoAddCalling()
	{
		gamelogic_engine.showRewardAd();
	}

	void videoOkyBtn()
	{
		PlayerPrefs.SetInt("Total_money",PlayerPrefs.GetInt("Total_money") + amountForVideo);
		amountForVideo = 0;
	}


	/// <summary>
	/// Each case that does something resets WatchVideo_Reward to 0 before calling its target, so
	/// the same request is not delivered twice. Cases 7 to 10 and any other value do nothing and
	/// leave the value set.
	/// </summary>
	void RewardDeliver(int amount)
	{
		switch(gamelogic_engine.WatchVideo_Reward)
		{
		case 1 : gamelogic_engine.WatchVideo_Reward = 0;
			// Random.Range with int arguments excludes the upper bound, so randam is 0 or 1. That
			// gives an even chance of amount 1 or 50, and the passed-in amount is overwritten.
			int randam = Random.Range(0,2);
			if(randam == 0)
			{amount = 1;}
			else
			{amount = 50;}
			GetComponent<MainMenu>().WatchVideo_Reward(amount);
			break;
		case 2 : gamelogic_engine.WatchVideo_Reward = 0;
			GetComponent<UIManager>().LevelComplete_WatchVideo_Reward();
			break;
		case 3 : gamelogic_engine.WatchVideo_Reward = 0;
			GetComponent<UIManager>().LevelFailed_WatchVideo_Reward();
			break;
		case 4 : gamelogic_engine.WatchVideo_Reward = 0;
			GetComponent<MainMenu>().MachineStore_Prompt.GetComponent<StoreHandler>().Store_WatchVideo_Reward("Coin");
			break;
		case 5 : gamelogic_engine.WatchVideo_Reward = 0;
			GetComponent<MainMenu>().MachineStore_Prompt.GetComponent<StoreHandler>().Store_WatchVideo_Reward("Gem");
			break;
		case 6 : gamelogic_engine.WatchVideo_Reward = 0;
			GetComponent<UIManager>().Booster_Prompt.GetComponent<BoosterHandler>().Booster_WatchVideo_Reward();
			break;
		case 7 :
			break;
		case 8 :
			break;
		case 9 :
			break;
		case 10 :
			break;
		}
	}
}
