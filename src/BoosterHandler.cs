/*
 * Runs the booster shop panel for four boosters: it shows how many of each the player owns, lets
 * them buy one with coins or gems, spend one to switch it on, or earn one from a rewarded video.
 * Each button handler gets a GameObject whose name ("NeverBurn", "DoubleProfit", "FastCooking",
 * "InstantServe") picks the booster. Counts and balances are read and written through GameData,
 * and the in-use flags live on AccessVariables. OnEnable must run before any button handler,
 * because it looks up both components. BoosterOpen_btn records the chosen booster in
 * WV_BoosterName so that Booster_WatchVideo_Reward later knows which one to grant.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class BoosterHandler : MonoBehaviour
{
	public GameObject Info_Prompt;
	public Text Info_Msg, Info_Title;
	/// <summary>
	/// Indexed by booster: 0 NeverBurn, 1 DoubleProfit, 2 FastCooking, 3 InstantServe. The handlers
	/// index up to [3] directly, so the array needs at least four entries.
	/// </summary>
	public BoosterPuechasePrompt[] BoosterPurchase_Prompt;

	GameData gamedata;
	AccessVariables access_var;
	public Text TotalCoins, TotalGems;
	public GameObject WatchVideo_Btn_Image;
	/// <summary>
	/// Name of the booster last opened by BoosterOpen_btn. Booster_WatchVideo_Reward reads it and
	/// then clears it, so that one video grants only one booster.
	/// </summary>
	string WV_BoosterName;

	/// <summary>
	/// Added to the stored count on every purchase. OnEnable only ever sets it to 1, so each
	/// purchase adds exactly one booster.
	/// </summary>
	int Booster_Quantity = 1;

	/// <summary>
	/// Serializable so each prompt's references can be set up in the Unity Inspector.
	/// </summary>
	[System.Serializable]
	public class  BoosterPuechasePrompt
	{
		public GameObject Booster_Prompt;
		public string Booster_Name;
		public Text Avialable_Booster_Text; 
		public GameObject SubPrompt;
		public Text Booster_Price;
		/// <summary>
		/// Overwritten in OnEnable for indices 0 to 3, so any Inspector value for those entries is
		/// lost when the panel is enabled.
		/// </summary>
		public int price;
		public GameObject Buy_btn;
		public GameObject Use_btn;

	}

	private void OnEnable()
	{
		// GameObject.Find matches only active objects by exact name, so "PositionController" and
		// "GameData" must be present and active, or the later member accesses throw.
		access_var = GameObject.Find ("PositionController").GetComponent<AccessVariables> ();
		gamedata = GameObject.Find ("GameData").GetComponent<GameData> ();
		Info_Prompt.SetActive (false);
		// Fills each prompt's price label and owned count from GameData. The prices match the
		// amounts BoosterBuy_btn actually charges: 1800, 2100 and 1500 coins, and 1 gem for
		// InstantServe.
		for (int i = 0; i < BoosterPurchase_Prompt.Length; i++) 
		{
			
			if(i == 0)
			{
				Booster_Quantity = 1;
				BoosterPurchase_Prompt[i].price = 1800;
				BoosterPurchase_Prompt[i].Booster_Price.text = BoosterPurchase_Prompt[i].price.ToString();
				// Concatenating with "" turns the loaded int into label text; for example, a
				// stored count of 3 displays "3".
				BoosterPurchase_Prompt[i].Avialable_Booster_Text.GetComponent<Text>().text =""+ gamedata.LoadNeverBurn();
			}
			else if(i == 1)
			{
				Booster_Quantity = 1;
				BoosterPurchase_Prompt[i].price = 2100;
				BoosterPurchase_Prompt[i].Booster_Price.text = BoosterPurchase_Prompt[i].price.ToString();
				BoosterPurchase_Prompt[i].Avialable_Booster_Text.GetComponent<Text>().text =""+ gamedata.LoadDoubleProfit();
			}
			else if(i == 2)
			{
				Booster_Quantity = 1;
				BoosterPurchase_Prompt[i].price = 1500;
				BoosterPurchase_Prompt[i].Booster_Price.text =  BoosterPurchase_Prompt[i].price.ToString();
				BoosterPurchase_Prompt[i].Avialable_Booster_Text.GetComponent<Text>().text =""+ gamedata.LoadFastCooking();
			}
			else if(i == 3)
			{
				Booster_Quantity = 1;
				BoosterPurchase_Prompt[i].price = 1;
				BoosterPurchase_Prompt[i].Booster_Price.text =  BoosterPurchase_Prompt[i].price.ToString();
				BoosterPurchase_Prompt[i].Avialable_Booster_Text.GetComponent<Text>().text =""+ gamedata.LoadInstantServe();
			}
			
			// Every sub-prompt starts hidden, so the panel opens with no booster expanded.
			BoosterPurchase_Prompt[i].SubPrompt.SetActive(false);

		}
		// Shows the current coin and gem balances once per enable; purchases made later in this
		// class do not refresh these two labels.
		int TotalCoin = gamedata.LoadTotalCoin ();
		TotalCoins.text = TotalCoin.ToString ();

		int TotalGem = gamedata.LoadTotalGems ();
		TotalGems.text = TotalGem.ToString ();
	}


	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// Opens the buy/use sub-prompt for the named booster and picks which of its Buy or Use buttons
	/// is visible.
	/// </summary>
	public void BoosterOpen_btn(GameObject g)
	{
		for (int i = 0; i < BoosterPurchase_Prompt.Length; i++) 
		{
			BoosterPurchase_Prompt[i].SubPrompt.SetActive(false);
			// During the tutorial, the InstantServe sub-prompt is switched back on right after
			// being hidden on each pass, so it is the one left open.
			if(MainMenu.isTutorial)
			{
				BoosterPurchase_Prompt[3].SubPrompt.SetActive(true);
			}
		}
		int totalbooster = 0;
		// Stored before the tutorial early returns below, so a booster name is still recorded even
		// when its sub-prompt does not open.
		WV_BoosterName = g.name;
		switch (g.name) 
		{
		case "InstantServe":
			// In the tutorial this branch acts only at step 42. When the player owns an
			// InstantServe, it advances the tutorial to step 43 and hands control to UIManager.
			if(MainMenu.isTutorial && MainMenu.tuto_Count == 42)
			{
				SoundManager.instance.PlayingSound("Button");
				BoosterPurchase_Prompt[3].SubPrompt.SetActive(true);
				totalbooster = gamedata.LoadInstantServe();
				
				// Three-way state: if the player owns at least one and the booster is not already
				// active, show Use; if not active, show Buy; if already active, show neither
				// button.
				if (totalbooster > 0 && !access_var.isInstantServe) 
				{
					BoosterPurchase_Prompt[3].Buy_btn.SetActive(false);
					BoosterPurchase_Prompt[3].Use_btn.SetActive(true);
					MainMenu.tuto_Count = 43;
					UIManager.Instance.TutorailHandler();
				} 
				else if (!access_var.isInstantServe)
				{
					BoosterPurchase_Prompt[3].Buy_btn.SetActive(true);
					BoosterPurchase_Prompt[3].Use_btn.SetActive(false);
				}
				else
				{
					BoosterPurchase_Prompt[3].Buy_btn.SetActive(false);
					BoosterPurchase_Prompt[3].Use_btn.SetActive(false);
				}
			}
			else if(!MainMenu.isTutorial)
			{
				SoundManager.instance.PlayingSound("Button");
				BoosterPurchase_Prompt[3].SubPrompt.SetActive(true);
				totalbooster = gamedata.LoadInstantServe();
				if (totalbooster > 0 && !access_var.isInstantServe) 
				{
					BoosterPurchase_Prompt[3].Buy_btn.SetActive(false);
					BoosterPurchase_Prompt[3].Use_btn.SetActive(true);
				} 
				else if (!access_var.isInstantServe)
				{
					BoosterPurchase_Prompt[3].Buy_btn.SetActive(true);
					BoosterPurchase_Prompt[3].Use_btn.SetActive(false);
				} 
				else
				{
					BoosterPurchase_Prompt[3].Buy_btn.SetActive(false);
					BoosterPurchase_Prompt[3].Use_btn.SetActive(false);
				}
			}
			
			
			break;

		case "FastCooking":
			// In the tutorial, only InstantServe responds, so this returns with no sound and no
			// sub-prompt.
			if(MainMenu.isTutorial)
			{
				return;
			}
			SoundManager.instance.PlayingSound("Button");
			BoosterPurchase_Prompt[2].SubPrompt.SetActive(true);
			totalbooster = gamedata.LoadFastCooking();
			if (totalbooster > 0 && !access_var.isFastCooking) 
			{
				BoosterPurchase_Prompt[2].Buy_btn.SetActive(false);
				BoosterPurchase_Prompt[2].Use_btn.SetActive(true);
			} 
			else if (!access_var.isFastCooking)
			{
				BoosterPurchase_Prompt[2].Buy_btn.SetActive(true);
				BoosterPurchase_Prompt[2].Use_btn.SetActive(false);
			} 
			else
			{
				BoosterPurchase_Prompt[2].Buy_btn.SetActive(false);
				BoosterPurchase_Prompt[2].Use_btn.SetActive(false);
			}

			break;
		case "NeverBurn":
			if(MainMenu.isTutorial)
			{
				return;
			}
			SoundManager.instance.PlayingSound("Button");
			BoosterPurchase_Prompt[0].SubPrompt.SetActive(true);
			totalbooster = gamedata.LoadNeverBurn();
			if (totalbooster > 0 && !access_var.isNeverBurn) 
			{
				BoosterPurchase_Prompt[0].Buy_btn.SetActive(false);
				BoosterPurchase_Prompt[0].Use_btn.SetActive(true);
			} 
			else if (!access_var.isNeverBurn)
			{
				BoosterPurchase_Prompt[0].Buy_btn.SetActive(true);
				BoosterPurchase_Prompt[0].Use_btn.SetActive(false);
			} 
			else
			{
				BoosterPurchase_Prompt[0].Buy_btn.SetActive(false);
				BoosterPurchase_Prompt[0].Use_btn.SetActive(false);
			}
			break;
		case "DoubleProfit":
			if(MainMenu.isTutorial)
			{
				return;
			}
			SoundManager.instance.PlayingSound("Button");
			BoosterPurchase_Prompt[1].SubPrompt.SetActive(true);
			totalbooster = gamedata.LoadDoubleProfit();
			if (totalbooster > 0 && !access_var.isDoubleProfit) 
			{
				BoosterPurchase_Prompt[1].Buy_btn.SetActive(false);
				BoosterPurchase_Prompt[1].Use_btn.SetActive(true);
			} 
			else if (!access_var.isDoubleProfit)
			{
				BoosterPurchase_Prompt[1].Buy_btn.SetActive(true);
				BoosterPurchase_Prompt[1].Use_btn.SetActive(false);
			} 
			else
			{
				BoosterPurchase_Prompt[1].Buy_btn.SetActive(false);
				BoosterPurchase_Prompt[1].Use_btn.SetActive(false);
			}
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// The four info buttons share InfoPrompt_Active and differ only in their text; "\n" splits
	/// each message over two lines.
	/// </summary>
	public void FastCooking_Info_Btn()
	{
		InfoPrompt_Active ("Info", "Speedup the machine processing\nfor 2 minutes.");
	}
	public void DoubleProfit_Info_Btn()
	{
		InfoPrompt_Active ("Info", "Makes you earn Double Profit\nthrough out the level.");
	}

	public void NeverBurn_Info_Btn()
	{
		InfoPrompt_Active ("Info", "Food will not burn\nthrough out the level.");
	}
	public void InstantServe_Info_Btn()
	{
		InfoPrompt_Active ("Info", "Serve single customer\ninstantly.");
	}
	public void InfoPrompt_Active(string title, string msg)
	{
		Info_Prompt.SetActive (true);
		Info_Title.text = title;
		Info_Msg.text = msg;
	}

	public void InfoPrompt_Close()
	{
		Info_Prompt.SetActive (false);
	}

	/// <summary>
	/// Loads all balances up front, then in the matching case checks the price, deducts it, adds it
	/// to the spent total and raises the owned count. Example: with 2000 coins, buying FastCooking
	/// saves 500 coins, adds 1500 to the spent total and adds 1 to the FastCooking count.
	/// </summary>
	public void BoosterBuy_btn(GameObject g)
	{
		int totalSpendCoin = gamedata.LoadTotalSpendCoins ();
		int totalCoin = gamedata.LoadTotalCoin ();

		int totalGems = gamedata.LoadTotalGems ();

		switch (g.name) 
		{
		case "InstantServe":
			// InstantServe is the only booster paid for in gems, and it has its own spent-gems
			// total.
			int gemSpend = 1;
			if (totalGems >= gemSpend) 
			{
				int totalSpendGems = gamedata.LoadTotalSpend_Gems();
				totalGems-=gemSpend;
				totalSpendGems+=gemSpend;
				gamedata.SaveTotalSpend_Gems(totalSpendGems);
				gamedata.SaveTotalGems (totalGems);
				gamedata.SaveInstantServe (gamedata.LoadInstantServe()  + Booster_Quantity);	
				
				BoosterPurchase_Prompt[3].Avialable_Booster_Text.text =""+ gamedata.LoadInstantServe();
			}
			else
			{
				// Purchase failure shows the fail prompt and plays its first child's clip through
				// the legacy Animation component.
				UIManager.Instance.PurchaseFail_prompt.SetActive(true);
				UIManager.Instance.PurchaseFail_prompt.transform.GetChild(0).animation.Play("Purchase_fail_in");
				// The watch-video offer appears only when ads are configured and the counter is 3
				// or lower. Starting from 0, it is offered at counts 0 through 3, which allows
				// four rewarded videos before it is hidden.
				if(AdCoVideoAdCalling.configure)
				{
					// InstantServe keeps its own video counter; the three coin boosters share the
					// other one.
					if(gamedata.LoadInGameBooster_IS_WV_Counter() > 3)
					{
						WatchVideo_Btn_Image.SetActive(false);
					}
					else
					{
						WatchVideo_Btn_Image.SetActive(true);
					}
				}
				else
				{
					WatchVideo_Btn_Image.SetActive(false);
				}
			}
			break;

		case "FastCooking":
			int coinSpend = 1500;
			if (totalCoin >= coinSpend) 
			{
				totalCoin -= coinSpend;
				totalSpendCoin += coinSpend;
				gamedata.SaveTotalSpendCoins (totalSpendCoin);
				gamedata.SaveTotalCoin (totalCoin);
				gamedata.SaveFastCooking (gamedata.LoadFastCooking() + Booster_Quantity);	
				
				BoosterPurchase_Prompt[2].Avialable_Booster_Text.text =""+  gamedata.LoadFastCooking();
			} 
			else
			{
				UIManager.Instance.PurchaseFail_prompt.SetActive(true);
				UIManager.Instance.PurchaseFail_prompt.transform.GetChild(0).animation.Play("Purchase_fail_in");
				if(AdCoVideoAdCalling.configure)
				{
					if(gamedata.LoadInGameBooster_WV_Counter() > 3)
					{
						WatchVideo_Btn_Image.SetActive(false);
					}
					else
					{
						WatchVideo_Btn_Image.SetActive(true);
					}
				}
				else
				{
					WatchVideo_Btn_Image.SetActive(false);
				}
			}
			break;
		case "NeverBurn":
			coinSpend = 1800;
			if (totalCoin >= coinSpend) 
			{
				totalCoin -= coinSpend;
				totalSpendCoin += coinSpend;
				gamedata.SaveTotalSpendCoins (totalSpendCoin);
				gamedata.SaveTotalCoin (totalCoin);
				gamedata.SaveNeverBurn (gamedata.LoadNeverBurn() + Booster_Quantity);	
				
				BoosterPurchase_Prompt[0].Avialable_Booster_Text.text =""+  gamedata.LoadNeverBurn();
			}
			else
			{
				UIManager.Instance.PurchaseFail_prompt.SetActive(true);
				UIManager.Instance.PurchaseFail_prompt.transform.GetChild(0).animation.Play("Purchase_fail_in");
				if(AdCoVideoAdCalling.configure)
				{
					if(gamedata.LoadInGameBooster_WV_Counter() > 3)
					{
						WatchVideo_Btn_Image.SetActive(false);
					}
					else
					{
						WatchVideo_Btn_Image.SetActive(true);
					}
				}
				else
				{
					WatchVideo_Btn_Image.SetActive(false);
				}
					
			}
			break;
		case "DoubleProfit":
			coinSpend = 2100;
			if (totalCoin >= coinSpend) 
			{
				totalCoin -= coinSpend;
				totalSpendCoin += coinSpend;
				gamedata.SaveTotalSpendCoins (totalSpendCoin);
				gamedata.SaveTotalCoin (totalCoin);
				gamedata.SaveDoubleProfit (gamedata.LoadDoubleProfit() + Booster_Quantity);	
				
				BoosterPurchase_Prompt[1].Avialable_Booster_Text.text =""+  gamedata.LoadDoubleProfit();
			} 
			else
			{
				UIManager.Instance.PurchaseFail_prompt.SetActive(true);
				UIManager.Instance.PurchaseFail_prompt.transform.GetChild(0).animation.Play("Purchase_fail_in");
				if(AdCoVideoAdCalling.configure)
				{
					if(gamedata.LoadInGameBooster_WV_Counter() > 3)
					{
						WatchVideo_Btn_Image.SetActive(false);
					}
					else
					{
						WatchVideo_Btn_Image.SetActive(true);
					}
				}
				else
				{
					WatchVideo_Btn_Image.SetActive(false);
				}
			}
			break;
		default:
			break;
		}

		// Closes every sub-prompt after a purchase attempt, whether it succeeded or failed.
		for (int i = 0; i < BoosterPurchase_Prompt.Length; i++) 
		{
			BoosterPurchase_Prompt[i].SubPrompt.SetActive(false);
		}
	}

	/// <summary>
	/// Uses one booster: it sets the in-use flag on AccessVariables, starts the booster's effect or
	/// animation, and saves the owned count reduced by one.
	/// </summary>
	public void BoosterUse_btn(GameObject g)
	{
		int totalbooster = 0;
		switch (g.name) 
		{
		case "InstantServe":
			SoundManager.instance.PlayingSound("InstantServe");
			totalbooster = gamedata.LoadInstantServe();
			// BoosterOpen_btn makes Use visible only when the stored count is above zero, so this
			// decrement normally starts from at least 1.
			totalbooster--;
			
			access_var.isInstantServe = true;
			UIManager.Instance.InstaneServe_Active.SetActive (true);
			UIManager.Instance.BoosterActive_Prompt.SetActive (true);
			UIManager.Instance.Booster_Animation.BoosterAnimation_Prompt.SetActive(true);
			UIManager.Instance.Booster_Animation.InstantServe_Move.SetActive(true);

			// The icon grows to 1.5 scale in 0.06 s. The move starts after a 0.06 s delay and
			// takes 0.54 s, so the two run one after the other and the whole animation takes 0.6
			// s.
			iTween.ScaleTo(UIManager.Instance.Booster_Animation.InstantServe_Move, iTween.Hash("scale",new Vector3(1.5F,1.5F,1.5F),"time",0.06F,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(UIManager.Instance.Booster_Animation.InstantServe_Move, iTween.Hash("position", UIManager.Instance.InstaneServe_Active.transform.position,"time",0.54F,"delay",0.06F,"easetype",iTween.EaseType.linear));
			// Tweens a value from 1.5 down to 0.29 on this object while the icon moves. iTween
			// calls the "onupdate" and "oncomplete" methods by name, so renaming those private
			// methods silently breaks the shrink and the cleanup.
			iTween.ValueTo (gameObject, iTween.Hash ("from", 1.5f, "to", 0.29f, "time", 0.54F,"delay",0.06F,"easetype",iTween.EaseType.linear, "onupdate", "BoosterUpdateScale","oncomplete","BoosterInstantServeFalse"));
		
			gamedata.SaveInstantServe(totalbooster);
			BoosterPurchase_Prompt[3].Avialable_Booster_Text.text =""+ totalbooster;
			BoosterPurchase_Prompt[3].SubPrompt.SetActive(false);
			break;
		case "FastCooking":
			SoundManager.instance.PlayingSound("DoubleProfit");
			totalbooster = gamedata.LoadFastCooking();
			totalbooster--;
			access_var.isFastCooking = true;
			gamedata.SaveFastCooking(totalbooster);
			BoosterPurchase_Prompt[2].SubPrompt.SetActive(false);
			BoosterPurchase_Prompt[2].Avialable_Booster_Text.text =""+ totalbooster;
			// FastCooking has no icon animation here; its effect runs in a UIManager coroutine
			// that is started by name.
			UIManager.Instance.StartCoroutine("FastCookingTimer");

			break;
		case "NeverBurn":
			SoundManager.instance.PlayingSound("NeverBurn");
			totalbooster = gamedata.LoadNeverBurn();
			totalbooster--;
			
			access_var.isNeverBurn = true;
			UIManager.Instance.NeverBurn_Active.SetActive (true);
			UIManager.Instance.BoosterActive_Prompt.SetActive (true);
			UIManager.Instance.Booster_Animation.BoosterAnimation_Prompt.SetActive(true);
			
			iTween.ScaleTo(UIManager.Instance.Booster_Animation.NeverBurn_Move, iTween.Hash("scale",new Vector3(1.5F,1.5F,1.5F),"time",0.06F,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(UIManager.Instance.Booster_Animation.NeverBurn_Move, iTween.Hash("position", UIManager.Instance.NeverBurn_Active.transform.position,"time",0.54F,"delay",0.06F,"easetype",iTween.EaseType.linear));
			// Same 0.6 s grow, move and shrink sequence as InstantServe, with the NeverBurn
			// callbacks.
			iTween.ValueTo (gameObject, iTween.Hash ("from", 1.5f, "to", 0.29f, "time", 0.54F,"delay",0.06F,"easetype",iTween.EaseType.linear, "onupdate", "BoosterNeverBurnUpdateScale","oncomplete","BoosterNeverBurnFalse"));
			UIManager.Instance.Booster_Animation.NeverBurn_Move.SetActive(true);
			
			gamedata.SaveNeverBurn(totalbooster);
			BoosterPurchase_Prompt[0].Avialable_Booster_Text.text =""+ totalbooster;
			BoosterPurchase_Prompt[0].SubPrompt.SetActive(false);
			break;
		case "DoubleProfit":
			SoundManager.instance.PlayingSound("DoubleProfit");
			totalbooster = gamedata.LoadDoubleProfit();
			totalbooster--;
			
			access_var.isDoubleProfit = true;
			UIManager.Instance.DoubleProfit_Active.SetActive (true);
			UIManager.Instance.BoosterActive_Prompt.SetActive (true);
			UIManager.Instance.Booster_Animation.BoosterAnimation_Prompt.SetActive(true);
			
			iTween.ScaleTo(UIManager.Instance.Booster_Animation.DoubleProfit_Move, iTween.Hash("scale",new Vector3(1.5F,1.5F,1.5F),"time",0.06F,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(UIManager.Instance.Booster_Animation.DoubleProfit_Move, iTween.Hash("position", UIManager.Instance.DoubleProfit_Active.transform.position,"time",0.54F,"delay",0.06F,"easetype",iTween.EaseType.linear));
			// Same sequence again, with the DoubleProfit callbacks.
			iTween.ValueTo (gameObject, iTween.Hash ("from", 1.5f, "to", 0.29f, "time", 0.54F,"delay",0.06F,"easetype",iTween.EaseType.linear, "onupdate", "BoosterDoubleProfitUpdateScale","oncomplete","BoosterDoubleProfitFalse"));
			UIManager.Instance.Booster_Animation.DoubleProfit_Move.SetActive(true);

			gamedata.SaveDoubleProfit(totalbooster);
			BoosterPurchase_Prompt[1].Avialable_Booster_Text.text =""+ totalbooster;
			BoosterPurchase_Prompt[1].SubPrompt.SetActive(false);
			break;
		default:
			break;
		}
		// Closes every sub-prompt once the booster has been used.
		for (int i = 0; i < BoosterPurchase_Prompt.Length; i++) 
		{
			BoosterPurchase_Prompt[i].SubPrompt.SetActive(false);
		}
	}

		/// <summary>
		/// Yields one frame at a time until the object's current clip passes 95% of its normalized
		/// time, then hides the object, and closes the booster prompt if InstantServe is active.
		/// </summary>
		IEnumerator BoosterAnimation_Deactivate(GameObject boosterMovement)
	{
		while(boosterMovement.animation[boosterMovement.animation.clip.name].normalizedTime < .95f)
		{
			
			yield return 0;
		}
		if(access_var.isInstantServe)
		{
			UIManager.Instance.Booster_Prompt.SetActive(false);
			UIManager.Instance.ParticleActivate();
			UIManager.Instance.isPrompt = false;
			UIManager.Instance.IsBooterPrompt = false;
		}
		boosterMovement.SetActive(false);
	}

	/// <summary>
	/// iTween onupdate target: applies the tweened value evenly on all three axes, so the icon
	/// shrinks toward 0.29 scale.
	/// </summary>
	private void BoosterUpdateScale(float newValue)
	{
		UIManager.Instance.Booster_Animation.InstantServe_Move.transform.localScale = new Vector3(newValue, newValue, newValue);
	}
	/// <summary>
	/// iTween oncomplete target: hides the icon. At tutorial step 43 it advances to step 44;
	/// outside the tutorial it closes the booster prompt. At any other tutorial step the prompt
	/// stays open.
	/// </summary>
	private void BoosterInstantServeFalse()
	{
		UIManager.Instance.Booster_Animation.InstantServe_Move.SetActive(false);
		if(MainMenu.isTutorial && MainMenu.tuto_Count == 43)
		{
			MainMenu.tuto_Count = 44;
			UIManager.Instance.TutorailHandler();
		}
		else if(!MainMenu.isTutorial)
		{
			UIManager.Instance.Booster_Prompt_Close();
		}
	}

	/// <summary>
	/// Same uniform scaling as BoosterUpdateScale, applied to the NeverBurn icon.
	/// </summary>
	private void BoosterNeverBurnUpdateScale(float newValue)
	{
		UIManager.Instance.Booster_Animation.NeverBurn_Move.transform.localScale = new Vector3(newValue, newValue, newValue);
	}
	/// <summary>
	/// Unlike InstantServe, this closes the booster prompt without any tutorial check.
	/// </summary>
	private void BoosterNeverBurnFalse()
	{
		UIManager.Instance.Booster_Animation.NeverBurn_Move.SetActive(false);
		UIManager.Instance.Booster_Prompt_Close();
	}
	/// <summary>
	/// Same uniform scaling, applied to the DoubleProfit icon.
	/// </summary>
	private void BoosterDoubleProfitUpdateScale(float newValue)
	{
		UIManager.Instance.Booster_Animation.DoubleProfit_Move.transform.localScale = new Vector3(newValue, newValue, newValue);
	}
	/// <summary>
	/// Hides the DoubleProfit icon and closes the booster prompt, with no tutorial check.
	/// </summary>
	private void BoosterDoubleProfitFalse()
	{
		UIManager.Instance.Booster_Animation.DoubleProfit_Move.SetActive(false);
		UIManager.Instance.Booster_Prompt_Close();
	}

	/// <summary>
	/// Sets the shared WatchVideo_Reward code, then asks the AdCoVideoAdCalling component on
	/// "Canvas" to play a video.
	/// </summary>
	public void WatchVideo_Btn()
	{
		gamelogic_engine.WatchVideo_Reward = 6;
		GameObject.Find("Canvas").GetComponent<AdCoVideoAdCalling>().onVideoAddCalling();
	}

	/// <summary>
	/// Grants one booster of the kind named in WV_BoosterName and raises the matching video counter
	/// that BoosterBuy_btn checks against 3.
	/// </summary>
	public void Booster_WatchVideo_Reward()
	{
		UIManager.Instance.PurchaseFail_prompt.SetActive(false);
		switch (WV_BoosterName) 
		{
		case "InstantServe":
			gamedata.SaveInGameBooster_IS_WV_Counter(gamedata.LoadInGameBooster_IS_WV_Counter()+1);
			gamedata.SaveInstantServe (gamedata.LoadInstantServe() + 1);	
			BoosterPurchase_Prompt[3].Avialable_Booster_Text.text =""+ gamedata.LoadInstantServe();
			// Clearing the name makes a repeat call fall through to default and grant nothing.
			WV_BoosterName = null;
			break;
		case "FastCooking":
			gamedata.SaveInGameBooster_WV_Counter(gamedata.LoadInGameBooster_WV_Counter()+1);
			gamedata.SaveFastCooking (gamedata.LoadFastCooking() + 1);	
			
			BoosterPurchase_Prompt[2].Avialable_Booster_Text.text =""+  gamedata.LoadFastCooking();
			WV_BoosterName = null;
			break;
		case "NeverBurn":
			gamedata.SaveInGameBooster_WV_Counter(gamedata.LoadInGameBooster_WV_Counter()+1);
			gamedata.SaveNeverBurn (gamedata.LoadNeverBurn() + 1);	
			
			BoosterPurchase_Prompt[0].Avialable_Booster_Text.text =""+  gamedata.LoadNeverBurn();
			WV_BoosterName = null;
			break;
		case "DoubleProfit":
			gamedata.SaveInGameBooster_WV_Counter(gamedata.LoadInGameBooster_WV_Counter()+1);
			gamedata.SaveDoubleProfit (gamedata.LoadDoubleProfit() + 1);	
			
			BoosterPurchase_Prompt[1].Avialable_Booster_Text.text =""+  gamedata.LoadDoubleProfit();
			WV_BoosterName = null;
			break;
		default:
			break;
		}
	}
}
