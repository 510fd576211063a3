/*
 * Builds and claims one randomly rolled daily reward card in the daily reward prompt. On Start it
 * finds the Canvas and GameData objects, reads the current day from PlayerPrefs and calls
 * SetValue. SetValue rolls a quantity and, for booster and premium types, an item index, then
 * fills in the card's sprite and text. Choose_Btn later reuses that same Quantity and index to add
 * the reward to GameData, hides the sibling cards and calls ClaimDone, which ticks the day's box.
 * AnimationFinish moves the quantity text toward a menu counter, and the tween's completion
 * handler reveals the prompt's Close button.
 */
using UnityEngine;
using UnityEngine.UI;

public class SetDailyRewardValues : MonoBehaviour 
{	
	/// <summary>
	/// Chosen per card in the Inspector; both SetValue and Choose_Btn branch on it, so the shown
	/// card and the granted reward always match.
	/// </summary>
	public RewardType reward_type;
	public Image ID;
	public Image Card_Base;
	public Text Quantity_Text;
	public Text Name;
	public GameObject BG;
	public GameObject Reward_Item;
	public GameObject ChooseBtn;

	/// <summary>
	/// Rolled once in SetValue and granted as-is in Choose_Btn, so the amount shown is the amount
	/// claimed.
	/// </summary>
	int Quantity;
	UnlockItems unlock_item;
	MainMenu mainmenu;
	/// <summary>
	/// List position picked in SetValue for booster and premium types. Choose_Btn reads it again,
	/// so SetValue must run before a claim.
	/// </summary>
	int index;
	GameData gamedata;
	DailyRewards dailyreward;
	/// <summary>
	/// Read from PlayerPrefs and used as Current_Day-1 to index dayset, so it must be at least 1.
	/// Day 1 maps to entry 0.
	/// </summary>
	int Current_Day;

	public enum RewardType
	{
		Null,
		Booster,
		Primium,
		Coins,
		Gems,
		Booster_Cards,
		Primium_cards
	}

	void Start()
	{
		unlock_item = GameObject.Find("Canvas").GetComponent<UnlockItems>();
		mainmenu = GameObject.Find("Canvas").GetComponent<MainMenu>();
		gamedata = GameObject.Find("GameData").GetComponent<GameData>();
		// DailyRewards lives on MainMenu's prompt object, so mainmenu must be fetched before this
		// line.
		dailyreward = mainmenu.DailyReward_Prompt.GetComponent<DailyRewards>();
		Current_Day = PlayerPrefs.GetInt("Current_Day");
		SetValue();
	}
	private void Update()
	{
		
	}
	void SetValue()
	{
		switch(reward_type)			//switch case for setting configuration of 6 rewards.
		{
			case RewardType.Gems:
                
				// Random.Range with ints excludes the upper bound, so this gives 1 to 4.
				Quantity = Random.Range(1, 5);
				ID.sprite = Resources.Load<Sprite>("Coins/pair_of_cap");
				ID.SetNativeSize();
				Quantity_Text.text = "+" + Quantity.ToString();
				Name.text = Quantity + " CAP";
				break;
			
			case RewardType.Booster:
                
				Quantity = Random.Range(1, 3);
				// Draws from 1 up to Count-2, so the first and last entries of Boosters_List are
				// never picked. With 6 entries the index is 1 to 4.
				index = Random.Range(1, mainmenu.Boosters_List.Count-1);
				ID.sprite = Resources.Load<Sprite>("Boosters/Boosters_" + mainmenu.Boosters_List[index]);
				ID.SetNativeSize();
				Quantity_Text.text = "+" + Quantity.ToString();
				Name.text = Quantity + " BOOSTER";
				break;
			
			case RewardType.Primium:
                
				Quantity = Random.Range(1, 3);
				index = Random.Range(0, unlock_item.Unlock_FoodID.Count);
				ID.sprite = Resources.Load<Sprite>("Food objects/" + unlock_item.Unlock_FoodID[index]);
				ID.SetNativeSize();
				Quantity_Text.text = "+" + Quantity.ToString();
				Name.text = Quantity + " PREMIUM";
				// Shrinks the image to its native size divided by 2.5. A 125 by 100 sprite becomes
				// 50 by 40.
				ID.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(ID.GetComponent<Image>().rectTransform.rect.width / 2.5f, ID.GetComponent<Image>().rectTransform.rect.height / 2.5f);
				float width = ID.GetComponent<Image>().rectTransform.sizeDelta.x;
				float height = ID.GetComponent<Image>().rectTransform.sizeDelta.y;
				// This first value is always overwritten by the if/else below.
				float temp_red = width * 1 / 100;
				if (width >= height)
					temp_red = width * 70 / 100;
				else
				    temp_red = height * 70 / 100;
				// Scale is 1 minus 0.7 times the larger side over 100. For a 50 by 40 image: 35,
				// so 1 - 0.35 = 0.65. Booster cards use 0.5 and premium cards 0.8 in the same
				// formula.
				temp_red = 1-(temp_red / 100);
				ID.transform.localScale = new Vector3(temp_red, temp_red, temp_red);
				break;
			
			case RewardType.Booster_Cards:
                
				Quantity = Random.Range(1, 10);
				index = Random.Range(1, mainmenu.Boosters_List.Count - 1);
				// Card background is picked from Cards/1 to Cards/4, since the int upper bound is
				// excluded.
				Card_Base.sprite = Resources.Load<Sprite>("Cards/" + Random.Range(1,5));
				ID.sprite = Resources.Load<Sprite>("Boosters/Boosters_" + mainmenu.Boosters_List[index]);
				ID.SetNativeSize();
				Quantity_Text.text = "+" + Quantity.ToString();
				Name.text = Quantity + " BOOSTER CARDS";
				ID.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(ID.GetComponent<Image>().rectTransform.rect.width / 2.5f, ID.GetComponent<Image>().rectTransform.rect.height / 2.5f);
				width = ID.GetComponent<Image>().rectTransform.sizeDelta.x;
				height = ID.GetComponent<Image>().rectTransform.sizeDelta.y;
				temp_red = width * 1 / 100;
				if (width >= height)
					temp_red = width * 50 / 100;
				else
				    temp_red = height * 50 / 100;
				temp_red = 1-(temp_red / 100);
				ID.transform.localScale = new Vector3(temp_red, temp_red, temp_red);
				break;
			
			case RewardType.Primium_cards:
                
				Quantity = Random.Range(1, 10);
				index = Random.Range(0, unlock_item.Unlock_FoodID.Count);
				Card_Base.sprite = Resources.Load<Sprite>("Cards/" + Random.Range(1,5));
				ID.sprite = Resources.Load<Sprite>("Food objects/" + unlock_item.Unlock_FoodID[index]);
				ID.SetNativeSize();
				Quantity_Text.text = "+" + Quantity.ToString();
				Name.text = Quantity + " PREMIUM CARDS";
				ID.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(ID.GetComponent<Image>().rectTransform.rect.width / 2.5f, ID.GetComponent<Image>().rectTransform.rect.height / 2.5f);
				width = ID.GetComponent<Image>().rectTransform.sizeDelta.x;
				height = ID.GetComponent<Image>().rectTransform.sizeDelta.y;
				temp_red = width * 1 / 100;
				if (width >= height)
					temp_red = width * 80 / 100;
				else
				    temp_red = height * 80 / 100;
				temp_red = 1-(temp_red / 100);
				ID.transform.localScale = new Vector3(temp_red, temp_red, temp_red);
				break;

			case RewardType.Coins:
                
				// Gives 50 to 149 coins.
				Quantity = Random.Range(50, 150);
				ID.sprite = Resources.Load<Sprite>("Coins/3");
				ID.SetNativeSize();
				Quantity_Text.text = "+" + Quantity.ToString();
				Name.text = Quantity + " COIN";
				break;
		}
	}

	/// <summary>
	/// Claims this card. It walks every child of the Rewards container: the child named like this
	/// object is granted, and every other child is hidden. A reward is therefore credited once for
	/// each child whose name matches this object's name. Names must be unique among siblings for a
	/// single grant.
	/// </summary>
	public void Choose_Btn()
	{
		SoundManager.instance.PlayingSound("Reward");
		switch (reward_type)		// switch case for claiming particular reward.
		{
				case RewardType.Gems:
					
					for (int i =0;i < dailyreward.Rewards.transform.childCount;i++)
					{
						if(dailyreward.Rewards.transform.GetChild(i).name == this.gameObject.name)
						{
							ChooseBtn.SetActive(false);
							// Gems go into both the spendable total and a separate daily-reward
							// tally.
							gamedata.SaveTotalGems(gamedata.LoadTotalGems()+Quantity);
							gamedata.SaveTotalDailyReward_Gems(gamedata.LoadTotalDailyReward_Gems()+Quantity);
							ClaimDone();
						}
						else
						{
							dailyreward.Rewards.transform.GetChild(i).gameObject.SetActive(false);
						}
					}
					break;
				
				case RewardType.Booster:
					
					for (int i =0;i < dailyreward.Rewards.transform.childCount;i++)
					{
						if(dailyreward.Rewards.transform.GetChild(i).name == this.gameObject.name)
						{
							ChooseBtn.SetActive(false);
							// Maps the booster id drawn in SetValue to its counter. An id outside
							// these four adds nothing, but ClaimDone still runs.
							switch (mainmenu.Boosters_List[index])
							{
								case ("1002"):
									gamedata.SaveNeverBurn(gamedata.LoadNeverBurn()+Quantity);break;
								case ("1004"):
									gamedata.SaveDoubleProfit(gamedata.LoadDoubleProfit()+Quantity);break;
								case ("1003"):
									gamedata.SaveFastCooking(gamedata.LoadFastCooking()+Quantity);break;
								case ("1001"):
									gamedata.SaveInstantServe(gamedata.LoadInstantServe()+Quantity);break;
							}
							ClaimDone();
						}
						else
						{
							dailyreward.Rewards.transform.GetChild(i).gameObject.SetActive(false);
						}
					}
					break;
				
				case RewardType.Primium:
					
					for (int i =0;i < dailyreward.Rewards.transform.childCount;i++)
					{
						if(dailyreward.Rewards.transform.GetChild(i).name == this.gameObject.name)
						{
							ChooseBtn.SetActive(false);
							// Premium stock is kept per food id, so the same id read from
							// Unlock_FoodID in SetValue is used as the key.
							gamedata.SavePrimium(unlock_item.Unlock_FoodID[index].ToString(), gamedata.LoadPrimium(unlock_item.Unlock_FoodID[index].ToString()) + Quantity);
							ClaimDone();
						}
						else
						{
							dailyreward.Rewards.transform.GetChild(i).gameObject.SetActive(false);
						}
					}
					break;
				
				case RewardType.Primium_cards:
					
					for (int i =0;i < dailyreward.Rewards.transform.childCount;i++)
					{
						if(dailyreward.Rewards.transform.GetChild(i).name == this.gameObject.name)
						{
							ChooseBtn.SetActive(false);
							gamedata.SaveCards(unlock_item.Unlock_FoodID[index].ToString(),gamedata.LoadCards(unlock_item.Unlock_FoodID[index].ToString()) + Quantity );
							ClaimDone();
						}
						else
						{
							dailyreward.Rewards.transform.GetChild(i).gameObject.SetActive(false);
						}
					}
					break;

				case RewardType.Booster_Cards:
					
					for (int i =0;i < dailyreward.Rewards.transform.childCount;i++)
					{
						if(dailyreward.Rewards.transform.GetChild(i).name == this.gameObject.name)
						{
							ChooseBtn.SetActive(false);
							// Same id-to-counter mapping as the Booster case, but it adds to the
							// card counters.
							switch (mainmenu.Boosters_List[index])
							{
								case ("1002"):
									gamedata.SaveNeverBurnCards(gamedata.LoadNeverBurnCards()+Quantity);break;
								case ("1004"):
									gamedata.SaveDoubleProfitCards(gamedata.LoadDoubleProfitCards()+Quantity);break;
								case ("1003"):
									gamedata.SaveFastCookingCards(gamedata.LoadFastCookingCards()+Quantity);break;
								case ("1001"):
									gamedata.SaveInstantServeCards(gamedata.LoadInstantServeCards()+Quantity);break;
							}
							ClaimDone();
						}
						else
						{
							dailyreward.Rewards.transform.GetChild(i).gameObject.SetActive(false);
						}
					}
					break;
				
				case RewardType.Coins:
					
					for (int i =0;i < dailyreward.Rewards.transform.childCount;i++)
					{
						if(dailyreward.Rewards.transform.GetChild(i).name == this.gameObject.name)
						{
							ChooseBtn.SetActive(false);
							gamedata.SaveTotalCoin(gamedata.LoadTotalCoin()+Quantity);
							gamedata.SaveTotalDailyReward_Coins(gamedata.LoadTotalDailyReward_Coins()+Quantity);
							ClaimDone();
						}
						else
						{
							dailyreward.Rewards.transform.GetChild(i).gameObject.SetActive(false);
						}
					}
					break;
        }
		
	}

	/// <summary>
	/// Plays this card's Animation and saves today's date, as DateTime.ToBinary text, under
	/// LastClaimDate. It shows the day's tick image and tweens its fill from 0 to 1 over one second
	/// through TickUpdate, then TickComplete.
	/// </summary>
	void ClaimDone()
	{
		GetComponent<Animation>().Play();
		PlayerPrefs.SetString("LastClaimDate",System.DateTime.Now.Date.ToBinary().ToString());
		mainmenu.DailyReward_Prompt.GetComponent<DailyRewards>().dayset[Current_Day-1].Tick_Image.SetActive(true);
		iTween.ValueTo(gameObject, iTween.Hash("from", 0f, "to", 1f, "time", 1f, "easetype", iTween.EaseType.easeInOutCubic, "onupdate", "TickUpdate", "oncomplete", "TickComplete"));
	}

	void TickComplete()
	{
		// Forces the fill to exactly 1 after the tween, whatever the last eased value was.
		mainmenu.DailyReward_Prompt.GetComponent<DailyRewards>().dayset[Current_Day-1].Tick_Image.GetComponent<Image>().fillAmount = 1f;
	}

	void TickUpdate(float value)
	{
		mainmenu.DailyReward_Prompt.GetComponent<DailyRewards>().dayset[Current_Day-1].Tick_Image.GetComponent<Image>().fillAmount = value;
	}

	/// <summary>
	/// Sends the quantity text toward the counter that matches the reward type. Coins go to
	/// Coin_Text, gems to Gems_Text, and every other type to Store_Btn_Image. The text scales up to
	/// 2 over 0.5s. After a 0.06s delay, a one-second value tween from 2 to 1.5 drives its scale
	/// through UpdateValue. Its completion handler hides the text and shows Close.
	/// </summary>
	public void AnimationFinish()
	{
		if(reward_type == RewardType.Coins)
		{
			iTween.ScaleTo(Quantity_Text.gameObject, iTween.Hash("scale",new Vector3(2f,2f,2f),"time",0.5f,"easetype",iTween.EaseType.easeInOutCubic));
			iTween.MoveTo(Quantity_Text.gameObject,iTween.Hash("position",mainmenu.Coin_Text.transform.position, "time",1f, "delay",0.06f, "easetype",iTween.EaseType.easeInOutCubic));
			// This value tween overrides the ScaleTo above by setting localScale each frame, so
			// the text shrinks toward 1.5 while it moves.
			iTween.ValueTo(this.gameObject, iTween.Hash("from",2f, "to", 1.5f, "time",1f, "delay",0.06f, "easetype",iTween.EaseType.easeInOutCubic, "onupdate","UpdateValue", "oncomplete","CoinAdded"));
		}
		else if(reward_type == RewardType.Gems)
		{
			iTween.ScaleTo(Quantity_Text.gameObject, iTween.Hash("scale",new Vector3(2f,2f,2f),"time",0.5f,"easetype",iTween.EaseType.easeInOutCubic));
			iTween.MoveTo(Quantity_Text.gameObject,iTween.Hash("position",mainmenu.Gems_Text.transform.position, "time",1f, "delay",0.06f, "easetype",iTween.EaseType.easeInOutCubic));
			iTween.ValueTo(this.gameObject, iTween.Hash("from",2f, "to", 1.5f, "time",1f, "delay",0.06f, "easetype",iTween.EaseType.easeInOutCubic, "onupdate","UpdateValue", "oncomplete","GemAdded"));
		}
		else
		{
			iTween.ScaleTo(Quantity_Text.gameObject, iTween.Hash("scale",new Vector3(2f,2f,2f),"time",0.5f,"easetype",iTween.EaseType.easeInOutCubic));
			iTween.MoveTo(Quantity_Text.gameObject,iTween.Hash("position",mainmenu.Store_Btn_Image.transform.position, "time",1f, "delay",0.06f, "easetype",iTween.EaseType.easeInOutCubic));
			iTween.ValueTo(this.gameObject, iTween.Hash("from",2f, "to", 1.5f, "time",1f, "delay",0.06f, "easetype",iTween.EaseType.easeInOutCubic, "onupdate","UpdateValue", "oncomplete","RewardAdded"));
		}
	}

	void UpdateValue(float value)
	{
		Quantity_Text.transform.localScale = new Vector3(value,value,value);
	}

	void CoinAdded ()
	{
		Quantity_Text.gameObject.SetActive (false);
		// Refreshes the coin display only after the text arrives. The saved total was already
		// updated in Choose_Btn.
		mainmenu.UpdateCoins ();
		dailyreward.Close.SetActive(true);
	}

	void GemAdded ()
	{
		Quantity_Text.gameObject.SetActive (false);
		mainmenu.UpdateGems ();
		dailyreward.Close.SetActive(true);
	}

	void RewardAdded ()
	{
		Quantity_Text.gameObject.SetActive (false);
		// Non-currency rewards have no counter on screen to refresh, so this only hides the text
		// and re-enables Close.
		dailyreward.Close.SetActive(true);
	}
}
