/*
 * Builds the daily reward screen. Start reads Current_Day from PlayerPrefs, ticks every day before
 * it and shows the day number as one or two digit sprites. SetRewards then creates three reward
 * items under Rewards: coins always, plus two other kinds drawn at random and never repeated. Each
 * item gets a reward type, the animation clip for its slot, and a fixed position, scale and name.
 */
using UnityEngine;
using System.Collections.Generic;

public class DailyRewards : MonoBehaviour
{

	public GameObject Reward_Cards;
	public GameObject Reward_Other;
	public GameObject Rewards;
	public GameObject Close;
	public DaySet[] dayset;
	public UnityEngine.UI.Image Day_1;
	public UnityEngine.UI.Image Day_2;

	int Current_Day;
	public Sprite[] Days_Image;
	public List<int> Value = new List<int> ();
	public AnimationClip[] RewardClip;
	/// <summary>
	/// Reward kind codes drawn by SetRewards; Coins is never drawn, only added first, so it cannot
	/// appear twice.
	/// </summary>
	const int Gems = 1;
	const int Primium_Cards = 2;
	const int Primium_Ingredient = 3;
	const int Booster = 4;
	const int Booster_Cards = 5;
	const int Coins = 6;

	int random;

	void Start ()
	{
		Close.SetActive (false);
		Current_Day = PlayerPrefs.GetInt ("Current_Day");

		// A missing key reads as 0, which ticks nothing; for example, day 3 ticks entries 0 and 1
		// only.
		for (int i = 0; i < dayset.Length; i++) {
			if (i < (Current_Day - 1)) {
				dayset [i].Tick_Image.SetActive (true);
			} else {
				dayset [i].Tick_Image.SetActive (false);
			}
		}

		// Days_Image is indexed by digit. For example, day 14 shows Days_Image[1], the tens digit
		// from division, and then Days_Image[4], taken from the rest of the string.
		if (Current_Day < 10) {
			Day_1.gameObject.SetActive (true);
			Day_2.gameObject.SetActive (false);
		
			Day_1.sprite = Days_Image [Current_Day];
			Day_1.SetNativeSize ();
		}  else {
			Day_1.gameObject.SetActive (true);
			Day_2.gameObject.SetActive (true);
		
			int second_day = int.Parse (Current_Day.ToString ().Substring (1));
		
			Day_1.sprite = Days_Image [Current_Day / 10];
			Day_2.sprite = Days_Image [second_day];
			Day_1.SetNativeSize ();
			Day_2.SetNativeSize ();
		}
		SetRewards ();

	}
    void Update()
    {

    }


    void SetRewards ()
	{
		Value.Add (Coins);

		// Kinds 4 and 5, Booster and Booster_Cards, can be drawn only when GameData.LevelArray[8]
		// is 1; otherwise the integer range 1 to 3 excludes them. Duplicates are drawn again until
		// three different kinds are held.
		while (Value.Count<3) {
			if (GameData.LevelArray [8] == 1) {
				random = Random.Range (1, 6);
			} else {
				random = Random.Range (1, 4);
			}

			if (!Value.Contains (random)) {
				Value.Add (random);
			}
		}

		for (int i = 0; i < Value.Count; i++) {
			switch (Value [i]) {
			// The card kinds, 2 and 5, use the Reward_Cards prefab; the others use Reward_Other.
			case Gems:
				GameObject Gem = Instantiate (Reward_Other) as GameObject;
				Gem.transform.SetParent (Rewards.transform);
				Gem.GetComponent<SetDailyRewardValues> ().reward_type = SetDailyRewardValues.RewardType.Gems;
				break;
			case Booster:
				GameObject Boost = Instantiate (Reward_Other) as GameObject;
				Boost.transform.SetParent (Rewards.transform);
				Boost.GetComponent<SetDailyRewardValues> ().reward_type = SetDailyRewardValues.RewardType.Booster;
				break;
			case Primium_Ingredient:
				GameObject Primiums = Instantiate (Reward_Other) as GameObject;
				Primiums.transform.SetParent (Rewards.transform);
				Primiums.GetComponent<SetDailyRewardValues> ().reward_type = SetDailyRewardValues.RewardType.Primium;
				break;
			case Booster_Cards:
				GameObject BoostCards = Instantiate (Reward_Cards) as GameObject;
				BoostCards.transform.SetParent (Rewards.transform);
				BoostCards.GetComponent<SetDailyRewardValues> ().reward_type = SetDailyRewardValues.RewardType.Booster_Cards;
				break;
			case Primium_Cards:
				GameObject Cards = Instantiate (Reward_Cards) as GameObject;
				Cards.transform.SetParent (Rewards.transform);
				Cards.GetComponent<SetDailyRewardValues> ().reward_type = SetDailyRewardValues.RewardType.Primium_cards;
				break;
			case Coins:
				GameObject Coin = Instantiate (Reward_Other) as GameObject;
				Coin.transform.SetParent (Rewards.transform);
				Coin.GetComponent<SetDailyRewardValues> ().reward_type = SetDailyRewardValues.RewardType.Coins;
				break;
			}
			// Child i is the item just created only if Rewards starts with no children, since
			// items are appended in order.
			Rewards.transform.GetChild (i).animation.AddClip (RewardClip [i], RewardClip [i].name);
			Rewards.transform.GetChild (i).animation.clip = RewardClip [i];
		}

		// SetParent keeps the world transform by default, so local position and scale are set
		// afterwards for the three slots.
		Rewards.transform.GetChild (0).transform.localPosition = new Vector3 (-70, -12, 0);
		Rewards.transform.GetChild (1).transform.localPosition = new Vector3 (7, -12, 0);
		Rewards.transform.GetChild (2).transform.localPosition = new Vector3 (85, -12, 0);

		Rewards.transform.GetChild (0).transform.localScale = Vector3.one;
		Rewards.transform.GetChild (1).transform.localScale = Vector3.one;
		Rewards.transform.GetChild (2).transform.localScale = Vector3.one;

		Rewards.transform.GetChild (0).name = "Reward_1";
		Rewards.transform.GetChild (1).name = "Reward_2";
		Rewards.transform.GetChild (2).name = "Reward_3";

	}

	/// <summary>
	/// Serializable so the inspector can hold one tick image per day.
	/// </summary>
	[System.Serializable]
	public class DaySet
	{
		public GameObject Tick_Image;
	}
}
