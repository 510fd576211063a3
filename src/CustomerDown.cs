/*
 * Runs one customer in a serving game. On Start it finds shared scene controllers, shows the
 * ordered item's sprite and starts a countdown coroutine that drains a waiting bar and changes the
 * customer's mood. A click does one of three things: it queues the customer for serving when the
 * chef holds the order in either hand, it serves at once under the instant-serve booster, or it
 * opens the recipe prompt. A served customer adds money, tip and combo, frees its seat and
 * destroys itself after a short fade-out. A customer whose timer runs out is counted as lost
 * instead. Shared state lives in AccessVariables, PositionController, CustomerHandler, ChefHandler
 * and the UIManager and SoundManager instances.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;


public class CustomerDown : MonoBehaviour {

	/// <summary>
	/// Supplies the input gate (DelayInput), the first-click flag isclick and the ServePos and
	/// ServeCustomer lists that this customer adds itself to and removes itself from.
	/// </summary>
	private PositionController pc;
	private AccessVariables access_var;
	public int PosID;
	private ChefHandler ch;
	/// <summary>
	/// Used as a string key into the access_var dictionaries and as the sprite name under
	/// "BookImages/". It is also compared against the chef's two hand values to decide whether the
	/// order can be served.
	/// </summary>
	public int OrderID;
	public GameObject Order1; //preferably set it via script, (way better method in longtime)
	/// <summary>
	/// Seat slot of this customer. It indexes availableSeatForCustomers, picks the coin animation
	/// position and is queued in CustomerLeftIndex when the seat is not freed at once.
	/// </summary>
	public int Index;
	private CustomerHandler chandler;
	/// <summary>
	/// Set true once this customer is added to pc.ServeCustomer.
	/// </summary>
	public bool isOrderServed;

	public GameObject Waiting_Time; // (waiting time indicator) parent object
	/// <summary>
	/// Cust_Wait_time counts down in seconds from its inspector value plus a recipe bonus.
	/// totaltime keeps the starting value so that their ratio gives the fraction of patience left.
	/// </summary>
	public float totaltime, Cust_Wait_time;
	public GameObject Customer; // (waiting time indicator) Child object
	public Sprite Timer_Green,Timer_Yellow,Timer_Red; // waiting time indicator color sprite;
	private CoinAnimation Coin_Anim;
	GameData gamedata;
	CustomerSound Cust_Sound;
	/// <summary>
	/// Static, so it is shared by every customer: it holds the name of the customer whose recipe
	/// prompt was opened last. A leaving customer closes the prompt only when the names match.
	/// </summary>
	static string Cus_Name;
	/// <summary>
	/// Values written to the Animator float "Emotion": 1 for smile, 2 for sad, 3 for angry.
	/// </summary>
	private float Smile_Anim=1f;
	private float Sad_Anim=2f;
	private float Angry_Anim=3f;
	/// <summary>
	/// Only updated while the timer ticks; CustomerDestroy reads the last value to decide whether
	/// to play the goodbye sound.
	/// </summary>
	private float Remaining_percentage;

	void OnEnable(){
		GetComponent<Animator> ().Play ("Customers_fade_in");
	}

	// Use this for initialization
	void Start () {
		// Each lookup is by exact scene object name, so objects named GameData,
		// PositionController, CustomerController, chef and EarnCoinsPositions must exist before
		// any customer starts.
		gamedata = GameObject.Find("GameData").GetComponent<GameData>();
		pc = GameObject.Find ("PositionController").GetComponent<PositionController> ();
		access_var = GameObject.Find ("PositionController").GetComponent<AccessVariables> ();
		chandler = GameObject.Find ("CustomerController").GetComponent<CustomerHandler> ();
		ch = GameObject.Find ("chef").GetComponent<ChefHandler>();
		Cust_Sound = gameObject.GetComponent<CustomerSound>();
		Coin_Anim = GameObject.Find ("EarnCoinsPositions").GetComponent<CoinAnimation> ();
		Order1.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("BookImages/" + OrderID.ToString ());
		Order1.transform.localScale = new Vector3 (0.6f, 0.6f, 0.6f);
		gameObject.transform.Find ("Tick").gameObject.SetActive (false);
		Cust_Sound.Hi_SoundPlay ();
		// Started by name so that the string-based StopCoroutine("CustomerTimer") calls in the
		// serve paths can stop it.
		StartCoroutine ("CustomerTimer");

	}

	/// <summary>
	/// Refreshes the remaining-customers text as Total_Customer minus Customer_Genrated, e.g. 10
	/// and 7 show "3". Once every customer has been generated and the shutter is not down, it
	/// half-closes the kitchen door.
	/// </summary>
	public void FadeIn_Anim_Event(){
		UIManager.Instance.RemainingCust_Text.GetComponent<Text>().text = (access_var.Total_Customer - access_var.Customer_Genrated).ToString();
		if (access_var.Customer_Genrated ==  access_var.Total_Customer && !access_var.isShutter) {
			access_var.KitchenDoorHalfClose ();
		}
	}


	void OnMouseDown(){

		// Clicks are ignored while the position controller delays input or any prompt is open.
		if (pc.DelayInput == true || UIManager.Instance.isPrompt) {
			return;
		} 
		SoundManager.instance.PlayingSound ("CustomerClick");
		// A click matches if the order sits in either of the chef's hands.
		if (OrderID == ch.RightHandValue || OrderID == ch.LeftHandValue) {
			if (MainMenu.isTutorial) {
				TutorialHandler ();

			}else if (!pc.isclick) {
				pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID.ToString ()).gameObject);
				pc.isclick = true;
				gameObject.transform.Find ("Tick").gameObject.SetActive (true);
			} else { 
				if (!pc.ServeCustomer.Contains (gameObject)) {
					pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID.ToString ()).gameObject);
					pc.ServeCustomer.Add (gameObject);
					isOrderServed = true;
				}
				gameObject.transform.Find ("Tick").gameObject.SetActive (true);
			}
		} else {
			// On a mismatch, an active instant-serve booster serves without the item; otherwise
			// the recipe is shown.
			if (access_var.isInstantServe) {
				InstantServe ();
			} else {
				ShowRecipeBook ();
				if (MainMenu.isTutorial) {
					// Tutorial step 20 expects this recipe click and advances to step 21.
					if (MainMenu.tuto_Count == 20) {	
						MainMenu.tuto_Count = 21;
						UIManager.Instance.TutorailHandler ();
					}
				}
			}
		}
	}
		

	//show customer item recepie
	void ShowRecipeBook(){

		// Records which customer owns the open prompt so the right one closes it on leaving.
		Cus_Name = transform.gameObject.name;
		UIManager.Instance.Recipe_Prompt.SetActive (true);
		// The dictionary value is a comma-separated list, e.g. "a,b" becomes {"a","b"}. If the
		// value is empty the loop body never runs and the array stays at length zero.
		string meal_name = access_var.dict [OrderID.ToString()];
		string[] array = new string[0];
		for (int i = 0; i < meal_name.Length; i++) {
			array = meal_name.Split (',');
		}
		UIManager.Instance.Recipe_Prompt.GetComponent<RecipeHandler> ().RecipeInitializeList (array,OrderID.ToString());
	}


	/// <summary>
	/// Serves this customer when either hand holds its order. The right hand is checked first, so
	/// if both hands hold the same item only the right hand is emptied.
	/// </summary>
	public void CustomerDestroy(){
		if (ch.RightHandValue == OrderID) {
			StopCoroutine ("CustomerTimer");
			UIManager.Instance.Total_serve_customers += 1;
			gamedata.SaveTotalServe_Customer(gamedata.LoadTotalServe_Customer() + 1);
			ch.RightHandValue = 0;
			ch.RightHand.GetComponent<SpriteRenderer> ().sprite = null;
			// The price is stored as a string. Double profit doubles the money and goal credit,
			// but Score_Bonus receives the base price, so the tip is computed on the undoubled
			// cost.
			if (access_var.dict_Cost.ContainsKey (OrderID.ToString ())) {
				if (access_var.isDoubleProfit) {
					access_var.Recent_Goal += int.Parse (access_var.dict_Cost [OrderID.ToString ()])*2;
					UIManager.Instance.TotalMoney += int.Parse (access_var.dict_Cost [OrderID.ToString ()])*2;
				} else {
					access_var.Recent_Goal += int.Parse (access_var.dict_Cost [OrderID.ToString ()]);
					UIManager.Instance.TotalMoney += int.Parse (access_var.dict_Cost [OrderID.ToString ()]);
				}
				Score_Bonus (int.Parse (access_var.dict_Cost [OrderID.ToString ()]));
			}
			Coin_Anim.CoinAnimationHandler (Index);
			SoundManager.instance.PlayingSound ("coincollect");
			access_var.Customer_Destroy += 1;
			if (MainMenu.isTutorial) {
				TutorialHandler2 ();
			} else {
				LeftCustomerHandling ();
			} 
			GetComponent<Animator> ().Play ("Customers_fade_out");
			UIManager.Instance.Cust_UpdateCoins ();
			ComboHandler (int.Parse (access_var.dict_Cost [OrderID.ToString ()]));

			// The delay lets the fade-out animation play before the object is removed.
			Destroy (this.gameObject, 0.8f);
			// Closes the recipe prompt only if this customer opened it last.
			if (Cus_Name == gameObject.name) {
				UIManager.Instance.Recipe_Prompt.SetActive (false);
			}

		} else if (ch.LeftHandValue == OrderID) {
			StopCoroutine ("CustomerTimer");
			UIManager.Instance.Total_serve_customers += 1;
			gamedata.SaveTotalServe_Customer(gamedata.LoadTotalServe_Customer() + 1);
			ch.LeftHandValue = 0;
			ch.LeftHand.GetComponent<SpriteRenderer> ().sprite = null;
			if (access_var.dict_Cost.ContainsKey (OrderID.ToString ())) {
				if (access_var.isDoubleProfit) {
					access_var.Recent_Goal += int.Parse (access_var.dict_Cost [OrderID.ToString ()])*2;
					UIManager.Instance.TotalMoney += int.Parse (access_var.dict_Cost [OrderID.ToString ()])*2;
				} else {
					access_var.Recent_Goal += int.Parse (access_var.dict_Cost [OrderID.ToString ()]);
					UIManager.Instance.TotalMoney += int.Parse (access_var.dict_Cost [OrderID.ToString ()]);

				}
				Score_Bonus (int.Parse (access_var.dict_Cost [OrderID.ToString ()]));
			}
			Coin_Anim.CoinAnimationHandler (Index);
			SoundManager.instance.PlayingSound ("coincollect");
			access_var.Customer_Destroy += 1;

			if (MainMenu.isTutorial) {
				TutorialHandler2 ();

			} else {
				LeftCustomerHandling ();
			}
			GetComponent<Animator> ().Play ("Customers_fade_out");
			UIManager.Instance.Cust_UpdateCoins ();
			ComboHandler (int.Parse (access_var.dict_Cost [OrderID.ToString ()]));
			Destroy (this.gameObject, 0.8f);
			if (Cus_Name == gameObject.name) {
				UIManager.Instance.Recipe_Prompt.SetActive (false);
			}

		} else if(access_var.isInstantServe)
		{
			InstantServe ();
		}
		// The goodbye sound plays only if more than 30% of patience was left when the timer last
		// ticked.
		if (Remaining_percentage > 30f) {
			Cust_Sound.Bye_SoundPlay ();
		}
	}


	void Update (){
		// Whichever customer sees the flag first clears it, so only one Reset runs each time the
		// flag is set.
		if (UIManager.Instance.isTimeFinish) {
			UIManager.Instance.isTimeFinish = false;
			Reset ();
		}
	}

	IEnumerator CustomerTimer(){
		// The first '_'-separated token of the recipe entry adds a bonus: "0" adds 18 s, "1" adds
		// 20 s and "2" adds 26 s; any other token adds nothing. For example, an inspector value of
		// 0 with recipe "1_..." gives 20 s.
		string [] str = access_var.dict_Recipe [OrderID.ToString ()].Split ('_');
		string count = str [0];
		if (count == "0") {
			Cust_Wait_time += 18;
		}else if(count == "1"){
			Cust_Wait_time += 20;
		}else if(count == "2"){
			Cust_Wait_time += 26;
		}
		totaltime = Cust_Wait_time;
		// Runs once per frame and stops at 0.2 s or less. Time does not pass while a prompt is
		// open or during the tutorial, so tutorial customers do not time out.
		while (Cust_Wait_time > (0.2f)) {
			if (!UIManager.Instance.isPrompt  && !MainMenu.isTutorial) {
				Cust_Wait_time -= 1 * Time.deltaTime;
				// The bar's x scale is the fraction left, e.g. 10 of 20 seconds gives 0.5.
				Waiting_Time.transform.localScale = new Vector3 (Cust_Wait_time / totaltime, Waiting_Time.transform.localScale.y, Waiting_Time.transform.localScale.z);
				AnimationHanlder (totaltime);
			}
			yield return 0;
		}

		CustomerReturn ();
	}

	private void AnimationHanlder(float totaltime){
		// For example, 5 s left of 20 gives 25%, which shows the angry face and the red bar. At
		// exactly 70% or 30% no branch matches and the previous sprite stays.
		Remaining_percentage = (Cust_Wait_time*100)/totaltime;
		if (Remaining_percentage > 70f){
			Customer.GetComponent<Animator>().SetFloat("Emotion",Smile_Anim);
			Waiting_Time.GetComponent<SpriteRenderer> ().sprite = Timer_Green;
		}else if (Remaining_percentage < 70f && Remaining_percentage > 30f){
			Customer.GetComponent<Animator>().SetFloat("Emotion",Sad_Anim);
			Waiting_Time.GetComponent<SpriteRenderer> ().sprite = Timer_Yellow;
		}else if (Remaining_percentage < 30f){
			// Called on every tick while below 30%.
			Cust_Sound.Ohh_SoundPlay ();
			Customer.GetComponent<Animator>().SetFloat("Emotion",Angry_Anim);
			Waiting_Time.GetComponent<SpriteRenderer> ().sprite = Timer_Red;
			if (Remaining_percentage < 5f){
				Cust_Sound.Angry_SoundPlay ();
			}
		}
	}

	private void CustomerReturn(){
		// Losing a customer during a combo ends it by zeroing the combo time.
		if (UIManager.Instance.iscombo) {
			UIManager.Instance.ComboTime = 0;
		}
	    // Adds one to the persisted lost-customer count.
	    int  Lose_Count = gamedata.LoadTotalLose_Customer();
		Lose_Count++;
		gamedata.SaveTotalLose_Customer(Lose_Count);
		access_var.Customer_Destroy += 1;

		if (MainMenu.isTutorial) {
			TutorialHandler2 ();
		} else {
			LeftCustomerHandling ();
		} 

		// Removes this customer from both serve queues so a customer that has left is no longer
		// queued.
		if (pc.ServeCustomer.Count > 0) {
			pc.ServeCustomer.Remove (gameObject);
		}
		pc.ServePos.Remove (GameObject.Find ("ServePositions/pos_" + PosID.ToString ()).gameObject);
		GetComponent<Animator> ().Play ("Customers_fade_out");
		access_var.Lost_Customer += 1;
		Destroy (this.gameObject, 0.8f);
		if (Cus_Name == gameObject.name) {
			UIManager.Instance.Recipe_Prompt.SetActive (false);
		}
	}


	/// <summary>
	/// Clears only the right hand's value and sprite.
	/// </summary>
	void Reset(){
		ch.RightHandValue = 0;
		ch.RightHand.GetComponent<SpriteRenderer>().sprite = null;
	}

	public void Score_Bonus(int cost){
		// The tip percentage depends on the share of patience left. At 90% or more it is 20%, and
		// each 10-point band lower drops it by 2, down to 8% for 30–40%. Below 30% there is no
		// tip. For example, cost 50 at 85% gives 18%, which is 9.
		float pass = ((Cust_Wait_time / totaltime) * 100);
		float tip_cost = 0f;
		if (pass >= 90f) {
			tip_cost = (20f * cost) / 100f;
			access_var.Tip += (int)tip_cost;
			access_var.Recent_Goal += (int)tip_cost;
		} else if (pass >= 80f && pass < 90f) {
			tip_cost = (18f * cost) / 100f;
			access_var.Tip += (int)tip_cost;
			access_var.Recent_Goal += (int)tip_cost;
		} else if (pass >= 70f && pass < 80f) {
			tip_cost = (16f * cost) / 100f;
			access_var.Tip += (int)tip_cost;
			access_var.Recent_Goal += (int)tip_cost;
		} else if (pass >= 60f && pass < 70f) {
			tip_cost = (14f * cost) / 100f;
			access_var.Tip += (int)tip_cost;
			access_var.Recent_Goal += (int)tip_cost;
		} else if (pass >= 50f && pass < 60f) {
			tip_cost = (12f * cost) / 100f;
			access_var.Tip += (int)tip_cost;
			access_var.Recent_Goal += (int)tip_cost;
		} else if (pass >= 40f && pass < 50f) {
			tip_cost = (10f * cost) / 100f;
			access_var.Tip += (int)tip_cost;
			access_var.Recent_Goal += (int)tip_cost;
		} else if (pass >= 30f && pass < 40f) {
			tip_cost = (8f * cost) / 100f;
			access_var.Tip += (int)tip_cost;
			access_var.Recent_Goal += (int)tip_cost;
		} 	
		// Zero is added when no band matched.
		UIManager.Instance.TotalMoney += (int)tip_cost;
	}


	/// <summary>
	/// Serves without the chef's hands. The price comes from dict_cost_temp instead of dict_Cost,
	/// and using it consumes the booster.
	/// </summary>
	void InstantServe(){
		StopCoroutine ("CustomerTimer");
		chandler.isinsantserve = true;
		UIManager.Instance.Total_serve_customers += 1;
		gamedata.SaveTotalServe_Customer(gamedata.LoadTotalServe_Customer() + 1);
		if (access_var.dict_cost_temp.ContainsKey (OrderID.ToString ())) {
			if (access_var.isDoubleProfit) {
				access_var.Recent_Goal += int.Parse (access_var.dict_cost_temp [OrderID.ToString ()])*2;
				UIManager.Instance.TotalMoney += int.Parse (access_var.dict_cost_temp [OrderID.ToString ()])*2;
			} else {
				access_var.Recent_Goal += int.Parse (access_var.dict_cost_temp [OrderID.ToString ()]);
				UIManager.Instance.TotalMoney += int.Parse (access_var.dict_cost_temp [OrderID.ToString ()]);
			}
			Score_Bonus (int.Parse (access_var.dict_cost_temp [OrderID.ToString ()]));
		}
		Coin_Anim.CoinAnimationHandler (Index);
		SoundManager.instance.PlayingSound ("coincollect");
		access_var.Customer_Destroy += 1;

		if (MainMenu.isTutorial) {
			TutorialHandler2 ();
		} else {
			LeftCustomerHandling ();
		} 
		GetComponent<Animator> ().Play ("Customers_fade_out");
		UIManager.Instance.Cust_UpdateCoins ();
		ComboHandler (int.Parse (access_var.dict_cost_temp [OrderID.ToString ()]));
		Destroy (this.gameObject, 0.8f);
		if (Cus_Name == gameObject.name) {
			UIManager.Instance.Recipe_Prompt.SetActive (false);
		}
		// Ends the instant-serve booster after one use.
		access_var.isInstantServe = false;
		UIManager.Instance.InstaneServe_Active.SetActive (false);
		// Hides the booster indicator only when no other booster is still active.
		if(!access_var.isFastCooking && !access_var.isNeverBurn && !access_var.isDoubleProfit && !access_var.isInstantServe){
			UIManager.Instance.BoosterActive_Prompt.SetActive (false);
		}
	}


	void ComboHandler(int price){
		// Combos only count from level 3 on.
		if (AccessVariables.LevelValue < 3) {
			return;
		}
		// The first serve starts a 30 s combo; each later serve adds 4 s and its price. For
		// example, prices 40 then 60 give ComboEarning 100.
		if (!UIManager.Instance.iscombo) {
			UIManager.Instance.ComboTime = 30;
			UIManager.Instance.Combo_Customer++;
			UIManager.Instance.ComboEarning = price;
			UIManager.Instance.ComboStart ();
		} else {
			UIManager.Instance.ComboTime += 4;
			SoundManager.instance.PlayingSound ("ComboCount");
			UIManager.Instance.Combo_Customer++;
			UIManager.Instance.ComboEarning += price;
		}

	}

	public void TutorialHandler(){
		// Level 1 accepts the serve at any tutorial step, level 2 only at step 62 and level 3 only
		// at step 71.
		switch (AccessVariables.LevelValue) {
		case 1:			
			if (!pc.isclick) {
				pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID.ToString ()).gameObject);
				pc.isclick = true;
			} else { 
				// Unlike the normal path, the serve position is queued again even if the customer
				// is already queued.
				pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID.ToString ()).gameObject);
				if (!pc.ServeCustomer.Contains (gameObject)) {
					pc.ServeCustomer.Add (gameObject);
					isOrderServed = true;
					// After the second level-1 click, all four seats are freed.
					chandler.availableSeatForCustomers [0] = true;
					chandler.availableSeatForCustomers [1] = true;
					chandler.availableSeatForCustomers [2] = true;
					chandler.availableSeatForCustomers [3] = true;
				}
			}	
			break;
		case 2:
			if (MainMenu.tuto_Count == 62) {
				if (!pc.isclick) {
					pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID.ToString ()).gameObject);
					pc.isclick = true;
				} else { // serve the remaning custome
					pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID.ToString ()).gameObject);
					if (!pc.ServeCustomer.Contains (gameObject)) {
						pc.ServeCustomer.Add (gameObject);
						isOrderServed = true;
					}
				}
				MainMenu.tuto_Count = 63;
			}

			break;
		case 3:
			if (MainMenu.tuto_Count == 71) {
				if (!pc.isclick) {
					pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID.ToString ()).gameObject);
					pc.isclick = true;
				} else { // serve the remaning custome
					pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID.ToString ()).gameObject);
					if (!pc.ServeCustomer.Contains (gameObject)) {
						pc.ServeCustomer.Add (gameObject);
						isOrderServed = true;
					}
				}
			}
			break;
		case 4:
			break;
		case 5:
			break;
		}
	}

	public void TutorialHandler2(){
		// Runs after a customer leaves during the tutorial. Level 2 acts at step 63 and jumps to
		// step 23; level 3 acts at step 71 and moves to step 72.
		switch (AccessVariables.LevelValue) {
		case 1:
			break;
		case 2:
			if (MainMenu.tuto_Count == 63) {
				if (chandler.temp_CustomerShownOnScreen > 0) {
					chandler.temp_CustomerShownOnScreen -= 1;
				}
				if (chandler.temp_CustomerShownOnScreen == 0) {
					if (chandler.CustomerShownOnScreen == 1) {
						chandler.CustomerShownOnScreen = 2;
					}
					chandler.availableSeatForCustomers [0] = true;
					chandler.availableSeatForCustomers [1] = true;
					chandler.availableSeatForCustomers [2] = true;
					chandler.availableSeatForCustomers [3] = true;
					chandler.canCreateNewCustomer = true;
				} 

				MainMenu.tuto_Count = 23;
			}

			break;
		case 3:
			if (MainMenu.tuto_Count == 71) {
				if (chandler.temp_CustomerShownOnScreen > 0) {
					chandler.temp_CustomerShownOnScreen -= 1;
				}
				if (chandler.temp_CustomerShownOnScreen == 0) {
					if (chandler.CustomerShownOnScreen == 1) {
						chandler.CustomerShownOnScreen = 2;
					}
					chandler.availableSeatForCustomers [0] = true;
					chandler.availableSeatForCustomers [1] = true;
					chandler.availableSeatForCustomers [2] = true;
					chandler.availableSeatForCustomers [3] = true;
					chandler.canCreateNewCustomer = true;
				} 
				MainMenu.tuto_Count = 72;
				UIManager.Instance.TutorailHandler ();
			}
			break;
		case 4:
			break;
		case 5:
			break;
		}
	}

	void LeftCustomerHandling(){
		// Counts this customer off the screen, then decides whether its seat is freed now or
		// queued in CustomerLeftIndex.
		if (chandler.temp_CustomerShownOnScreen > 0) {
			chandler.temp_CustomerShownOnScreen--;
		}
		
		// Below level 21, the seat is freed and the display limit raised from 1 to 2 only when no
		// customers remain. For example, with 2 on screen the count drops to 1 and the index is
		// queued.
		if (AccessVariables.LevelValue < 21) {
			if (chandler.temp_CustomerShownOnScreen == 0) {
				if (chandler.CustomerShownOnScreen == 1) {
					chandler.CustomerShownOnScreen = 2;
				}
				chandler.availableSeatForCustomers [Index] = true;
				chandler.canCreateNewCustomer = true;
			} else {
				chandler.CustomerLeftIndex.Add (Index);
			}
		} else if (AccessVariables.LevelValue > 20 && AccessVariables.LevelValue < 51) {
			if (chandler.temp_CustomerShownOnScreen == 1) { 
				if (chandler.CustomerShownOnScreen == 1 || chandler.CustomerShownOnScreen == 2) {
					chandler.CustomerShownOnScreen = 3;
				}
				chandler.availableSeatForCustomers [Index] = true;
				chandler.canCreateNewCustomer = true;
			} else if (chandler.temp_CustomerShownOnScreen == 0) {
				if (chandler.CustomerShownOnScreen == 1 || chandler.CustomerShownOnScreen == 2) {
					chandler.CustomerShownOnScreen = 3;
				}
				chandler.availableSeatForCustomers [Index] = true;
				chandler.canCreateNewCustomer = true;
			} else {
				chandler.CustomerLeftIndex.Add (Index);
			}
		} else if (AccessVariables.LevelValue > 50) {
			// Above level 50, the seat is freed at 2 remaining, which lifts the limit to 4, or at
			// 0 remaining, which lifts 1 or 2 to 3. With exactly 1 remaining the index is queued.
			if (chandler.temp_CustomerShownOnScreen == 2) { 
				if (chandler.CustomerShownOnScreen < 4) {
					chandler.CustomerShownOnScreen = 4;
				}
				chandler.availableSeatForCustomers [Index] = true;
				chandler.canCreateNewCustomer = true;
			} else if (chandler.temp_CustomerShownOnScreen == 0) {
				if (chandler.CustomerShownOnScreen == 1 || chandler.CustomerShownOnScreen == 2) {
					chandler.CustomerShownOnScreen = 3;
				}
				chandler.availableSeatForCustomers [Index] = true;
				chandler.canCreateNewCustomer = true;
			} else {
				chandler.CustomerLeftIndex.Add (Index);
			}
		}
	}
}
