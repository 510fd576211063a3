using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The object needs an Animator, AudioSource, SpriteRenderer and FoodPreparationTimings, plus
/// children named Tick and Rect. Its name must parse as an int, because the service charge, timer
/// lookup and output ids all depend on it.
/// </summary>
public class UtensilHandler : MonoBehaviour {
	private PositionController pc;
	private AccessVariables access_var;
	private Items_Price itemPrice;
	private ChefHandler ch;

	/// <summary>
	/// Set by TempStringValue_Assign to the number of the last narrowing pass that added an id, or
	/// -1 when no pass did.
	/// </summary>
	public int ChefContainIndex;
	/// <summary>
	/// Recipes this utensil accepts, each a string of ingredient ids joined by '_'. Every token
	/// must parse as an int, or CardHandler_List throws.
	/// </summary>
	public List<string> ItemIsThisForNot = new List<string>();
	/// <summary>
	/// Finished outputs waiting to be collected. Both fill methods take index 0 and remove it, so a
	/// swap that completes a new batch leaves the new output at the front.
	/// </summary>
	public List<int> UtensilContainList = new List<int>();
	/// <summary>
	/// Indexed by upgrade level for both the utensil sprite and Machine_Sprite, so it needs an
	/// entry for every level GameData can return.
	/// </summary>
	public Sprite[] ItemSprites;
	/// <summary>
	/// Ids a hand may still place here, rebuilt by TempStringValue_Assign from the recipes in
	/// Filter minus the ids already placed.
	/// </summary>
	public List<string> tempString = new List<string> ();
	/// <summary>
	/// Ids already placed on the tray, each at most once. They are sorted as text after partial
	/// drops, and CheckWhichIDUtensilItemMatch searches them by index.
	/// </summary>
	public List<string> BackupTempString = new List<string>();
	/// <summary>
	/// The same ids kept in placement order, so returned ingredients come back in the order they
	/// went down.
	/// </summary>
	public List<string> BackupTempStringNoSorting = new List<string>();
	/// <summary>
	/// True from the moment a batch completes until WaitForItemPrepare finishes. UtensilStateStart
	/// does nothing while it is set.
	/// </summary>
	public bool isPrepare;
	/// <summary>
	/// Set when WaitForItemBurn replaces the output. The hand that takes that output shows the burn
	/// sprite and clears the flag.
	/// </summary>
	private bool isBurn;
	private Animator m_Animator;
	/// <summary>
	/// Tray object. Its own sprite is the backdrop, and its first five children show placed
	/// ingredients or the finished output.
	/// </summary>
	public GameObject Rect;

	FoodPreparationTimings foodtimings;
	GameData gamedata;
	/// <summary>
	/// Holds the most recent 10% premium discount computed by Assign_Item_Cost.
	/// </summary>
	public float perc;

	/// <summary>
	/// Suffix of the ServePositions/pos_ object appended to pc.ServePos when this utensil is
	/// clicked.
	/// </summary>
	public int PosID;
	public GameObject Machine_Sprite;
	/// <summary>
	/// Cached in Start from GameData. It picks the sprites, the animation clip and the burn window.
	/// </summary>
	private int UpgradeLevel;
	/// <summary>
	/// Added once to Total_Item_Cost for each completed batch. It stays 0 for names that
	/// MachineService_Charge does not list.
	/// </summary>
	private int ServiceCharge;
	public Sprite TimeRed;
	public Sprite TimerGreen;
	/// <summary>
	/// Countdown copy used by WaitForItemPrepare, so ProcessingTime can be zeroed for the next
	/// batch.
	/// </summary>
	private float ProcessingTime_temp;
	/// <summary>
	/// Seconds the output may wait, after an initial 2 s, before it burns.
	/// </summary>
	private float burntime;
	/// <summary>
	/// Built up by Assign_Item_Cost and RW_MaterialTime for the batch being completed, and zeroed
	/// when cooking starts.
	/// </summary>
	private float ProcessingTime;


	/// <summary>
	/// True tries the right-hand value first when filtering and placing, false tries the left
	/// first. It is reset to true whenever output is collected.
	/// </summary>
	private bool ToggleSwitch=true;
	/// <summary>
	/// Holds "Null", "Right" or "Left": which hand value last received a returned ingredient.
	/// UtensilStateStart reads it to set ToggleSwitch.
	/// </summary>
	private string LastSwitching = "Null";

	/// <summary>
	/// Scratch list that TempStringValue_Assign fills with the recipes matching the current hand
	/// value.
	/// </summary>
	public List<string> temp_filter=new List<string>();
	/// <summary>
	/// Recipes from ItemIsThisForNot still consistent with the hand values already checked. It is
	/// empty whenever a batch completes or the tray is fully returned.
	/// </summary>
	public List<string> Filter=new List<string>();
	/// <summary>
	/// Outcome code of the last UtensilStateStart call; values below 3 trigger the wrong-move
	/// feedback.
	/// </summary>
	public int ForVibrate;
	
	/// <summary>
	/// Caches scene references and hides the animator, tray and tick. It then picks the sprite for
	/// the saved upgrade level, sets ServiceCharge and registers ingredient cards. GameData,
	/// PositionController and chef objects must exist in the scene by these exact names.
	/// </summary>
	void Start () {

		gamedata=GameObject.Find("GameData").GetComponent<GameData>();
		itemPrice=GameObject.Find("GameData").transform.FindChild("ItemPrice").GetComponent<Items_Price>();

		pc = GameObject.Find ("PositionController").GetComponent<PositionController> ();
		foodtimings = gameObject.GetComponent<FoodPreparationTimings> ();
		access_var = GameObject.Find ("PositionController").GetComponent<AccessVariables> ();
		ch = GameObject.Find ("chef").GetComponent<ChefHandler> ();
		m_Animator = GetComponent<Animator> ();
		// The animator stays off until WaitForItemPrepare enables it for the cooking clip.
		m_Animator.enabled = false;
		Rect.transform.GetComponent<SpriteRenderer>().enabled=false;
		gameObject.GetComponent<SpriteRenderer>().enabled=true;

		gameObject.transform.Find("Tick").gameObject.SetActive(false);

		// Rect must have at least five children. These are the slots for placed items, hidden
		// until something is placed.
		for(int i=0;i<5;i++)
		{
			GameObject MyChild=Rect.transform.GetChild(i).transform.gameObject;
			MyChild.GetComponent<SpriteRenderer>().enabled=false;
		}

		// Utensil 109 loads its sprite from Resources, with levels 1 and above sharing one path.
		// Every other utensil indexes ItemSprites directly.
		UpgradeLevel = gamedata.LoadUtensil_Upgrade (gameObject.name);
		if (gameObject.name == "109") {
			if (UpgradeLevel == 0) {
				GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food objects/109(2)");
			} else if (UpgradeLevel == 1) {
				GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("UtensileUpgrade_2/109(2)");
			} else if (UpgradeLevel >= 2) {
				GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("UtensileUpgrade_2/109(2)");
			}
		} else {				
			GetComponent<SpriteRenderer> ().sprite = ItemSprites [UpgradeLevel];
		}
		Machine_Sprite.GetComponent<SpriteRenderer>().sprite= ItemSprites [UpgradeLevel];
		MachineService_Charge ();
		CardHandler_List ();
	}
	/// <summary>
	/// Copies this utensil's service charge from Items_Price by its numeric name. A name not in the
	/// switch leaves ServiceCharge at 0, and a non-numeric name makes int.Parse throw.
	/// </summary>
	void MachineService_Charge()
	{
		switch(int.Parse(gameObject.name))
		{
			case 101:ServiceCharge=itemPrice.Pan_SCharge;break;
			case 102:ServiceCharge=itemPrice.WaterBoiler_SCharge;break;
			case 103:ServiceCharge=itemPrice.ChoppingBoard_SCharge;break;
			case 104:ServiceCharge=itemPrice.Oven_SCharge;break;
			case 105:ServiceCharge=itemPrice.MixingMachine_SCharge;break;
			case 107:ServiceCharge=itemPrice.MixingBoard_SCharge;break;
			case 106:ServiceCharge=itemPrice.MixingBowl_SCharge;break;
			case 110:ServiceCharge=itemPrice.Toaster_SCharge;break;
			case 108:ServiceCharge=itemPrice.Storage_SCharge;break;
			case 109:ServiceCharge=itemPrice.WaffleMachine_SCharge;break;
		}
	}
	/// <summary>
	/// Adds every ingredient id below 100 found in any recipe to the shared access_var.Card_List,
	/// skipping ids already there. Example: recipes "3_18" and "12_404" add "3", "18" and "12", but
	/// not "404".
	/// </summary>
	void CardHandler_List()
	{
		for(int i=0;i<ItemIsThisForNot.Count;i++)
		{
			string[] array = (ItemIsThisForNot [i]).Split ('_');
			for(int j=0;j<array.Length;j++)
			{
				if (int.Parse (array [j]) < 100) {
					if(!access_var.Card_List.Contains(array[j]))
					{
						access_var.Card_List.Add (array [j]);
					}

				}
			}
		}
	}
	/// <summary>
	/// Mutes this utensil's AudioSource every frame while the game is paused or not in play. The
	/// cooking loop in WaitForItemPrepare applies the same rule.
	/// </summary>
	void Update()
	{
		if (!AccessVariables.isGamePause && AccessVariables.isGamePlay) {
			GetComponent<AudioSource> ().volume = 0.6f;
		} else {
			GetComponent<AudioSource>().volume=0.0f;
		}
	}
	/// <summary>
	/// Lets UI code take the same path as a direct click on the collider.
	/// </summary>
	public void RecipeClicked()
	{
		OnMouseDown ();
	}

	/// <summary>
	/// Input is dropped while pc.DelayInput or a prompt is active. In tutorial mode TutorialHandler
	/// decides what happens, and the Tick is not shown there.
	/// </summary>
	void OnMouseDown()
	{
		if (pc.DelayInput || UIManager.Instance.isPrompt) {
			return;
		}
		if (MainMenu.isTutorial) {
			TutorialHandler();
		}
		else
		{
			if(!pc.isclick)
			{
				// The first queued target also sets pc.isclick and pc.isDirectionChange; later
				// clicks only append. ServePos and ServeID always grow together, so they stay
				// paired by index. If no pos_ object has this PosID, Find returns null and the
				// .gameObject access throws.
				pc.ServePos.Add(GameObject.Find("ServePositions/pos_"+PosID).gameObject);
				pc.ServeID.Add(System.Convert.ToInt32(this.name));
                pc.isclick = true;
                pc.isDirectionChange = true;
                gameObject.transform.Find("Tick").gameObject.SetActive( true);
			}
			else
			{
				pc.ServePos.Add(GameObject.Find("ServePositions/pos_"+PosID).gameObject);
				pc.ServeID.Add(System.Convert.ToInt32(this.name));
                gameObject.transform.Find("Tick").gameObject.SetActive( true);
            }
		}

	}
	/// <summary>
	/// Handles one interaction using ch.RightHandValue and ch.LeftHandValue, where 0 is treated as
	/// an empty hand. avoid is 0 for a fresh call and 1 for the re-checks made from FreeRightHand,
	/// FillRightHand and FillLeftHand. Only a fresh call resets ForVibrate, sets the codes 1, 2 and
	/// 7, and may hand placed ids back.
	/// </summary>
	public void UtensilStateStart(int avoid)
	{
		// Code meanings: 1 or 2 means a hand value only narrowed the filter; 3 or 4, an id was
		// placed from the right or left; 5 or 6, output went to the right or left; 7, placed ids
		// were returned.
		if(avoid==0)
		{
			ForVibrate=0;
		}
		if(!isPrepare)
		{
			// With no acceptable ids recorded yet, both non-zero hand values go through the filter
			// in ToggleSwitch order. The second call keeps only recipes that also contain its
			// value. Example: with recipes "5_7" and "5_9", right 5 and left 9, tempString goes to
			// 5, 7, 9 and then to 5, 9.
			if (tempString.Count == 0) {
				if(ToggleSwitch){
				if (ch.RightHandValue!=0)
				{
					TempStringValue_Assign(ch.RightHandValue.ToString());
					if(avoid==0)
						ForVibrate=1;

				}
				if(ch.LeftHandValue!=0)
				{
					TempStringValue_Assign(ch.LeftHandValue.ToString());
					if(avoid==0)
						ForVibrate=2;
				}
				}
				else
				{
					if(ch.LeftHandValue!=0)
					{
						TempStringValue_Assign(ch.LeftHandValue.ToString());
						if(avoid==0)
							ForVibrate=2;
					}
					if (ch.RightHandValue!=0)
					{
						TempStringValue_Assign(ch.RightHandValue.ToString());
						if(avoid==0)
							ForVibrate=1;
					}
				}
			}
			else
			{
			}
			// No output is waiting, so the code tries to place an ingredient. The first hand in
			// ToggleSwitch order whose value is in tempString gives it up. Only if neither matches
			// and the tray is not empty does a fresh call return placed ids.
			if (UtensilContainList.Count == 0) {
				if (ToggleSwitch) {
					if (tempString.Contains (ch.RightHandValue.ToString ())) {
						ForVibrate=3;
						TempStringValue_Assign (ch.RightHandValue.ToString ());
						FreeRightHand ();			
					} else if (tempString.Contains (ch.LeftHandValue.ToString ())) {
						ForVibrate=4;
						TempStringValue_Assign (ch.LeftHandValue.ToString ());
						FreeLeftHand ();
					} else if (BackupTempString.Count > 0) {
						if (avoid == 0) {
							CheckWhichIDUtensilItemMatch ();
							ForVibrate=7;
							// If exactly one placed id remains after the return, the filter is
							// rebuilt from it, so tempString again lists what may join it.
							if (BackupTempString.Count == 1) {
								TempStringValue_Assign (BackupTempString [0].ToString ());
							} 
							// A returned id went to the right only when the left was occupied. In
							// that case ToggleSwitch is set so that, next time, the left hand is
							// tried first if its value is acceptable. "Null" resets to right
							// first.
							if (LastSwitching.Equals ("Null")) {
								ToggleSwitch = true;
							}
							else if (LastSwitching.Equals ("Right")) {
								if (tempString.Count > 0) {
									if (tempString.Contains (ch.LeftHandValue.ToString ())) {
										ToggleSwitch = false;
									} else {
										ToggleSwitch = true;
									}
								} else {
									// Everything was returned. The left value is filtered only to
									// choose the next order: left first if some recipe contains
									// it. All lists are then cleared, so the next interaction
									// starts from every recipe.
									if (ch.LeftHandValue != 0) {
										TempStringValue_Assign (ch.LeftHandValue.ToString ());
										if (Filter.Count > 0) {
											ToggleSwitch = false;
										}
										else
										{
											ToggleSwitch = true;
										}
									}
									else
									{
										ToggleSwitch = true;
									}
									tempString.Clear ();
									tempString.TrimExcess ();
									BackupTempString.Clear ();
									BackupTempString.TrimExcess ();
									BackupTempStringNoSorting.Clear ();
									BackupTempStringNoSorting.TrimExcess();
									Filter.Clear ();
									Filter.TrimExcess ();
								}
							}else {
								// Mirror case for "Left". ToggleSwitch ends true in every branch
								// except a non-empty tempString that lacks the right-hand value.
								if (tempString.Count > 0) {
									if (tempString.Contains (ch.RightHandValue.ToString ())) {
										ToggleSwitch = true;
									} else {
										ToggleSwitch = false;
									}
								} else {
									if (ch.RightHandValue != 0) {
										TempStringValue_Assign (ch.RightHandValue.ToString ());
										if (Filter.Count > 0) {
											ToggleSwitch = true;
										}
										else
										{
											ToggleSwitch = true;
										}
									}
									else
									{
										ToggleSwitch = true;
									}
									tempString.Clear ();
									tempString.TrimExcess ();
									BackupTempString.Clear ();
									BackupTempString.TrimExcess ();
									BackupTempStringNoSorting.Clear ();
									BackupTempStringNoSorting.TrimExcess();
									Filter.Clear ();
									Filter.TrimExcess ();
								}
							}
						}
					}
				} else {
					if (tempString.Contains (ch.LeftHandValue.ToString())) {
						ForVibrate=4;
						TempStringValue_Assign (ch.LeftHandValue.ToString ());
						FreeLeftHand ();					
					} else if (tempString.Contains (ch.RightHandValue.ToString ())) {
						ForVibrate=3;
						TempStringValue_Assign (ch.RightHandValue.ToString  ());
						FreeRightHand ();
					} else if (BackupTempString.Count > 0) {
						if (avoid == 0) {
							CheckWhichIDUtensilItemMatch ();
							ForVibrate=7;
							if (BackupTempString.Count == 1) {
								TempStringValue_Assign (BackupTempString [0].ToString ());
							} 
							if (LastSwitching.Equals ("Null")) {
								ToggleSwitch = true;
							}
							else if (LastSwitching.Equals ("Right")) {
								if (tempString.Count > 0) {
									if (tempString.Contains (ch.LeftHandValue.ToString ())) {
										ToggleSwitch = false;
									} else {
										ToggleSwitch = true;
									}
								} else {
									if (ch.LeftHandValue != 0) {
										TempStringValue_Assign (ch.LeftHandValue.ToString ());
										if (Filter.Count > 0) {
											ToggleSwitch = false;
										}
										else
										{
											ToggleSwitch = true;
										}
									}
									else
									{
										ToggleSwitch = true;
									}
									tempString.Clear ();
									tempString.TrimExcess ();
									BackupTempString.Clear ();
									BackupTempString.TrimExcess ();
									BackupTempStringNoSorting.Clear ();
									BackupTempStringNoSorting.TrimExcess();
									Filter.Clear ();
									Filter.TrimExcess ();
								}
							}
							else {
								if (tempString.Count > 0) {
									if (tempString.Contains (ch.RightHandValue.ToString ())) {
										ToggleSwitch = true;
									} else {
										ToggleSwitch = false;
									}
								} else {
									if (ch.RightHandValue != 0) {
										TempStringValue_Assign (ch.RightHandValue.ToString ());
										if (Filter.Count > 0) {
											ToggleSwitch = true;
										}
										else
										{
											ToggleSwitch = true;
										}
									}
									else
									{
										ToggleSwitch = true;
									}
									tempString.Clear ();
									tempString.TrimExcess ();
									BackupTempString.Clear ();
									BackupTempString.TrimExcess ();
									BackupTempStringNoSorting.Clear ();
									BackupTempStringNoSorting.TrimExcess();
									Filter.Clear ();
									Filter.TrimExcess ();
								}
							}
						}
					}
				}
			} else {
				// Output is waiting. A hand that is empty, or holds an acceptable ingredient,
				// receives it, the right hand before the left. The burn coroutine and timer stop
				// first, so a collected output can no longer turn into 110.
				if (tempString.Contains (ch.RightHandValue.ToString ()) || ch.RightHandValue == 0) {
					ForVibrate=5;
					// Stopping by name works only because WaitForItemBurn is started by name in
					// WaitForItemPrepare, so both calls must keep using the string form.
					StopCoroutine ("WaitForItemBurn");
					MachineTimeStop();
					ToggleSwitch = true;
					FillRightHand ();
				} else if (tempString.Contains (ch.LeftHandValue.ToString ()) || ch.LeftHandValue == 0) {
					ForVibrate=6;
					StopCoroutine ("WaitForItemBurn");
					MachineTimeStop();
					ToggleSwitch = true;
					FillLeftHand ();
				} else {

				}
			}
			// Codes 0 to 2 mean nothing was placed, taken or returned. If SoundManager.Vibration
			// is 1, the wrong-move sound plays and the device vibrates. Internal re-checks only
			// set codes of 3 or more, so a successful action never buzzes.
			if (ForVibrate < 3)
			{
				if (SoundManager.Vibration == 1)
				{
					SoundManager.instance.PlayingSound("WrongMove");
					Handheld.Vibrate();
				}
			}
		}
	}
	/// <summary>
	/// Parses each entry as an int, sorts numerically and writes the results as text into
	/// BackupTempString at the same indexes, giving 3 before 12 instead of text order.
	/// BackupTempString must already be at least as long as the input, or the indexer throws.
	/// </summary>
	void StringSorting(List<string> UnsortedList)
	{
		List<int> temp=new List<int>();
		for(int i=0;i<UnsortedList.Count;i++)
		{
			temp.Add(System.Convert.ToInt32(UnsortedList[i]));
		}
		temp.Sort();
		for(int i=0;i<temp.Count;i++)
		{
			BackupTempString[i]=System.Convert.ToString(temp[i]);
		}
	}
	/// <summary>
	/// Narrows the candidate recipes to those containing handvalue and rebuilds tempString as the
	/// union of their ids. With Filter empty the candidates are all of ItemIsThisForNot; with
	/// Filter set they are Filter itself. If no candidate contains handvalue, Filter is left as it
	/// was.
	/// </summary>
	void TempStringValue_Assign(string handvalue)
	{
		// The foreach body never reads its loop variable, so the same narrowing repeats once per
		// recipe, and only the first pass can see an empty Filter. index counts these passes.
		int index = 0;
		ChefContainIndex=-1;
		foreach (string items in ItemIsThisForNot) {
			index++;
			// Example with recipes "5_7" and "5_9" and handvalue "7". The first pass puts "5_7" in
			// Filter and gives tempString 5, 7. Later passes keep that Filter and rebuild the same
			// tempString.
			if (Filter.Count == 0) {
				for (int i = 0; i < ItemIsThisForNot.Count; i++) {
					string[] array = (ItemIsThisForNot [i]).Split ('_');
					for (int j = 0; j < array.Length; j++) {
						if (array [j] == handvalue) {
							if (!Filter.Contains (ItemIsThisForNot [i])) {
								Filter.Add (ItemIsThisForNot [i]);
							}
						} else {

						}
					}
				}
				if (Filter.Count > 0) {
					for (int i = 0; i < Filter.Count; i++) {
						string[] array1 = (Filter [i]).Split ('_');
						for (int j = 0; j < array1.Length; j++) {
							if (!tempString.Contains (array1 [j])) {
								tempString.Add (array1 [j]);
								ChefContainIndex = index;
							} else {

							}
						}
					}
				}
			} else {
				if (Filter.Count > 0) {
					// tempString is rebuilt from scratch on each pass, so ids belonging only to
					// dropped recipes disappear.
					tempString.Clear ();
					for (int i = 0; i < Filter.Count; i++) {
						string[] array = (Filter [i]).Split ('_');
						for (int j = 0; j < array.Length; j++) {
							if (array [j] == handvalue) {
								if (!temp_filter.Contains (Filter [i])) {
									temp_filter.Add (Filter [i]);
								}
							} else {
							}
						}
					}
					// Filter is replaced only when some recipe matched, which keeps the previous
					// candidates when handvalue fits none of them. temp_filter is emptied
					// afterwards so the next pass starts clean.
					if (temp_filter.Count > 0) {
						Filter.Clear ();
						Filter.TrimExcess ();
						for (int i = 0; i < temp_filter.Count; i++) {
							if (!Filter.Contains (temp_filter [i])) {
								Filter.Add (temp_filter [i]);
							} else {
							}
						}
						temp_filter.Clear ();
					}
					if (Filter.Count > 0) {
						for (int i = 0; i < Filter.Count; i++) {
							string[] array1 = (Filter [i]).Split ('_');
							for (int j = 0; j < array1.Length; j++) {
								// With ingredients already placed, their ids are left out, so
								// tempString lists only what is still missing. Example: Filter
								// "5_9" with 5 placed gives tempString 9.
								if (!tempString.Contains (array1 [j]) && BackupTempString.Count==0) {
									tempString.Add (array1 [j]);
									ChefContainIndex = index;
								}
								else if(!tempString.Contains (array1 [j]) && BackupTempString.Count>0 && !BackupTempString.Contains (array1 [j]))
								{
									tempString.Add (array1 [j]);
									ChefContainIndex = index;
								}
								else {
								}
							}
						}
					}
				} else {
				}
			}
		}
	}
	/// <summary>
	/// Shortens ProcessingTime by the saved upgrade level. Level 1 removes 20% and level 2 removes
	/// 2*30 = 60%, so 10 s becomes 8 s or 4 s. Level 0 and any level above 2 leave it unchanged.
	/// The level is read again from GameData rather than taken from UpgradeLevel.
	/// </summary>
	void ReduceProcessingTime()
	{
		int Level = gamedata.LoadUtensil_Upgrade (gameObject.name);
		if(Level==0)
		{
			float TimeReductionPer=0;
			this.ProcessingTime=ProcessingTime-TimeReductionPer;
		}
		if(Level==1)
		{
			float TimeReductionPer=1*20*ProcessingTime/100;
			this.ProcessingTime=ProcessingTime-TimeReductionPer;
		}
		if(Level==2)
		{
			float TimeReductionPer=2*30*this.ProcessingTime/100f;
			this.ProcessingTime=ProcessingTime-TimeReductionPer;
		}
	}
	/// <summary>
	/// Runs one cooking batch for the output just queued. It turns ProcessingTime into a local
	/// countdown, swaps the static sprite for the animated children and waits. It then shows the
	/// output on the tray and, for six listed utensils, starts the burn countdown. isPrepare is
	/// cleared only at the end, so every hand interaction is ignored until then.
	/// </summary>
	IEnumerator WaitForItemPrepare()
	{
		if(MainMenu.isTutorial)
		{
			TutorialHandler2();
		}
		MachineTimeStop();
		ReduceProcessingTime ();
		// The reduction must run before this copy, and ProcessingTime must be zeroed after it,
		// because the cost helpers add to it with +=.
		ProcessingTime_temp=ProcessingTime;
		ProcessingTime=0;
		if(access_var.isFastCooking)
		{
			// Fast cooking keeps 10% of the reduced time; for example, 8 s becomes 0.8 s.
			ProcessingTime_temp=ProcessingTime_temp*10/100;
		}
		// The timer image lives under Canvas/ItemsTimer under this utensil's numeric name. Green
		// marks cooking and red later marks the burn window.
		GameObject.Find("Canvas/ItemsTimer/"+(int.Parse(gameObject.name))).GetComponent<Image>().sprite=TimerGreen;
		MachineTimeStart(ProcessingTime_temp);

		int i = 0;
		// Every child except Tick and Rect is part of the cooking visuals and is active only
		// during the countdown.
		for (i=0;i< gameObject.transform.childCount; i++)
		{
			if(gameObject.transform.GetChild(i).name!="Tick" && gameObject.transform.GetChild(i).name!="Rect")
			{
			gameObject.transform.GetChild (i).gameObject.SetActive (true);
			}
		}
		m_Animator.enabled = true;
		// The clip follows UpgradeLevel as cached in Start; levels 2 and above share Level_3.
		if (UpgradeLevel == 0) {
			m_Animator.Play ("Level_1");
		}
		else if (UpgradeLevel == 1) {
			m_Animator.Play ("Level_2");
		}
		else if (UpgradeLevel >= 2) {
			m_Animator.Play ("Level_3");
		}
		if (SoundManager.sfx == 1)
			GetComponent<AudioSource> ().Play ();

		// The tray and the utensil's own sprite stay hidden while the animated children play.
		Rect.transform.GetComponent<SpriteRenderer>().enabled=false;
		for(i=0;i<5;i++)
		{
			GameObject MyChild=Rect.transform.GetChild(i).transform.gameObject;
			MyChild.GetComponent<SpriteRenderer>().enabled=false;
		}
		i=0;
		GetComponent<SpriteRenderer>().enabled=false;
		// Counts down by frame time only while no booster prompt is open, the game is not paused
		// and play is active. Otherwise the animation is frozen and the sound muted, so a batch
		// always needs its full time of active play.
		while (ProcessingTime_temp>0) {
			if (!UIManager.Instance.IsBooterPrompt && !AccessVariables.isGamePause && AccessVariables.isGamePlay) {
				ProcessingTime_temp-= 1*Time.deltaTime;
				m_Animator.speed=1f;
				GetComponent<AudioSource> ().volume=0.6f;
			}
			else {
				m_Animator.speed=0f;
				GetComponent<AudioSource>().volume=0.0f;
			}
			// Yielding 0 resumes the loop on the next frame.
			yield return 0;
		}
		SoundManager.instance.PlayingSound("ItemReady");
		m_Animator.enabled = false;
		GetComponent<AudioSource> ().Stop ();
		if (gameObject.name == "109") {
			if (UpgradeLevel == 0) {
				GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food objects/109(2)");
			} else if (UpgradeLevel == 1) {
				GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("UtensileUpgrade_2/109(2)");
			} else if (UpgradeLevel >= 2) {
				GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("UtensileUpgrade_2/109(2)");
			}
		} else {				
			GetComponent<SpriteRenderer> ().sprite = ItemSprites [UpgradeLevel];
		}

		i=0;
		for (i=0;i< gameObject.transform.childCount; i++)
		{
			if(gameObject.transform.GetChild(i).name!="Tick" && gameObject.transform.GetChild(i).name!="Rect")
			{
			gameObject.transform.GetChild(i).gameObject.SetActive (false);
			}
		}

		GetComponent<SpriteRenderer>().enabled=true;
		Rect.transform.GetComponent<SpriteRenderer>().enabled=true;
		Rect.transform.GetChild(0).transform.GetComponent<SpriteRenderer>().enabled=true;
		// Slot 0 shows UtensilContainList[0], the front output, loaded from Resources by its id.
		Rect.transform.GetChild(0).transform.GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Food Object Without Shadow/"+UtensilContainList[0].ToString());
		SetPositionOfItems(1);
		
		// Only utensils 101, 102, 104, 109, 110 and 111 can burn, and nothing burns while
		// access_var.isNeverBurn is set. Outside the tutorial the window is 8, 10 or 12 s by
		// level. Tutorial steps 51 to 59 on 101 use 0.3 s, steps above 70 use the normal window,
		// and other steps never burn.
		if (!access_var.isNeverBurn) {
            if (gameObject.name == "101" || gameObject.name == "102" || gameObject.name == "104" || gameObject.name == "109" || gameObject.name == "110" || gameObject.name == "111") {
                if (!MainMenu.isTutorial) {
                    if (UpgradeLevel == 0) {
                        burntime = 8;
                    } else if (UpgradeLevel == 1) {
                        burntime = 10;
                    } else if (UpgradeLevel >= 2) {
                        burntime = 12;
                    }
                    StartCoroutine ("WaitForItemBurn");
                } 
				else if (MainMenu.isTutorial && MainMenu.tuto_Count>50 && MainMenu.tuto_Count<60 && gameObject.name=="101") {
					burntime = 0.3f;
					StartCoroutine ("WaitForItemBurn");
				}
                else if (MainMenu.isTutorial && MainMenu.tuto_Count > 70) {
                    if (UpgradeLevel == 0) {
                        burntime = 8;
                    } else if (UpgradeLevel == 1) {
                        burntime = 10;
                    } else if (UpgradeLevel >= 2) {
                        burntime = 12;
                    }
                    StartCoroutine ("WaitForItemBurn");
                }
            }
        }

        // Advances the tutorial when a batch finishes: step 8 on any utensil, step 58 only on 104.
        if (MainMenu.isTutorial) {
            if (MainMenu.tuto_Count == 8) {
                TutorialHandler3();
            } else if (MainMenu.tuto_Count == 58) {
                if (gameObject.name == "104") {
                    TutorialHandler3();
                }
            }
        }

        // Clearing isPrepare last reopens UtensilStateStart, so the output can now be collected.
        isPrepare=false;
	}

	/// <summary>
	/// Plays the burn sound at once and waits 2 s, or 0 s in the short tutorial case. It then turns
	/// the timer red and waits burntime more; at level 0 the output burns 10 s after it is ready.
	/// WaitForSeconds uses game time and does not check the pause flags that the cooking loop
	/// checks.
	/// </summary>
	IEnumerator WaitForItemBurn()
	{
		SoundManager.instance.PlayingSound("Burn");
		if(MainMenu.isTutorial && MainMenu.tuto_Count>50 && MainMenu.tuto_Count<60 && gameObject.name=="101")
		{
			yield return new WaitForSeconds(0);
		}
		else
		{
		yield return new WaitForSeconds(2);
		}
		GameObject.Find("Canvas/ItemsTimer/"+(int.Parse(gameObject.name))).GetComponent<Image>().sprite=TimeRed;
		MachineTimeStart(burntime);
		yield return new WaitForSeconds(burntime);
		// The output may have been collected during the wait. Only slot 0 is replaced, the saved
		// burned-dish total rises by one, and the next hand to take it gets the burn sprite
		// through isBurn.
		if (UtensilContainList.Count > 0) {
			isBurn = true;
			access_var.isDishBurn = true;
			int burn_dishes=gamedata.LoadTotalBurn_Dishes();
			burn_dishes+=1;
			gamedata.SaveTotalBurn_Dishes(burn_dishes);
			UtensilContainList [0] = 110;
			Rect.transform.GetChild(0).transform.GetComponent<SpriteRenderer>().sprite=Resources.Load<Sprite>("Burn Items/110");
		}
	}
	/// <summary>
	/// Places the first length tray children at fixed local positions and scales for 1 to 4 items.
	/// Any other count leaves them unchanged, and children beyond the count are neither moved nor
	/// hidden here.
	/// </summary>
	void SetPositionOfItems(int length)
	{
		switch(length)
		{
		case 1:
			Rect.transform.GetChild(0).transform.gameObject.transform.localPosition=new Vector3(0.01f,0.0f,0.0f);
            Rect.transform.GetChild(0).transform.gameObject.transform.localScale = new Vector3(0.62f, 0.62f, 1.0f);
			break;
		case 2:
			Rect.transform.GetChild(0).transform.gameObject.transform.localPosition=new Vector3(0.15f,0.11f,0.0f);
			Rect.transform.GetChild(0).transform.gameObject.transform.localScale=new Vector3(1f,1f,1.0f);
			Rect.transform.GetChild(1).transform.gameObject.transform.localPosition=new Vector3(-0.1312f,-0.11f,0.0f);
			Rect.transform.GetChild(1).transform.gameObject.transform.localScale=new Vector3(1f,1f,1.0f);
			break;
		case 3:
			Rect.transform.GetChild(0).transform.gameObject.transform.localPosition=new Vector3(-0.128f,0.14f,0.0f);
			Rect.transform.GetChild(0).transform.gameObject.transform.localScale=new Vector3(0.35f,0.35f,1.0f);
			Rect.transform.GetChild(1).transform.gameObject.transform.localPosition=new Vector3(-0.0312f,-0.129f,0.0f);
			Rect.transform.GetChild(1).transform.gameObject.transform.localScale=new Vector3(1.03f,1.03f,1.0f);
			Rect.transform.GetChild(2).transform.gameObject.transform.localPosition=new Vector3(0.182f,0.105f,0.0f);
			Rect.transform.GetChild(2).transform.gameObject.transform.localScale=new Vector3(0.58f,0.74f,1.0f);
			break;
		case 4:
			Rect.transform.GetChild(0).transform.gameObject.transform.localPosition=new Vector3(-0.128f,0.15f,0.0f);
			Rect.transform.GetChild(0).transform.gameObject.transform.localScale=new Vector3(0.35f,0.35f,1.0f);
			Rect.transform.GetChild(1).transform.gameObject.transform.localPosition=new Vector3(-0.126f,-0.119f,0.0f);
			Rect.transform.GetChild(1).transform.gameObject.transform.localScale=new Vector3(1.03f,1.03f,1.0f);
			Rect.transform.GetChild(2).transform.gameObject.transform.localPosition=new Vector3(0.185f,0.105f,0.0f);
			Rect.transform.GetChild(2).transform.gameObject.transform.localScale=new Vector3(0.58f,0.74f,1.0f);
			Rect.transform.GetChild(3).transform.gameObject.transform.localPosition=new Vector3(0.165f,-0.14f,0.0f);
			Rect.transform.GetChild(3).transform.gameObject.transform.localScale=new Vector3(0.3f,0.3f,1.0f);
			break;
		}
	}
	/// <summary>
	/// Adds one placed id's preparation time to ProcessingTime and its price to Total_Item_Cost. An
	/// id listed in GameData's premium list is 10% faster, so a 5 s time adds 4.5 s. Ids not in
	/// this switch are handled by RW_MaterialTime.
	/// </summary>
	void Assign_Item_Cost(int item_ID)
	{
		switch(item_ID)
		{

		case 14:if(gamedata.No_Of_Premium_Ingredients_added.Contains(14))
				{
					perc=foodtimings.Apple_time*10/100;
					this.ProcessingTime+=foodtimings.Apple_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Apple_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Apple_Price;
				break;
		case  4:if(gamedata.No_Of_Premium_Ingredients_added.Contains(4))
				{
					perc=foodtimings.Bacon_time*10/100;
					this.ProcessingTime+=foodtimings.Bacon_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Bacon_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Bacon_Price;
				break;
		case  7:if(gamedata.No_Of_Premium_Ingredients_added.Contains(7))
				{
					perc=foodtimings.Beef_time*10/100;
					this.ProcessingTime+=foodtimings.Beef_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Beef_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Beef_Price;
				break;
		case 15:if(gamedata.No_Of_Premium_Ingredients_added.Contains(15))
				{
					perc=foodtimings.Blueberry_time*10/100;
					this.ProcessingTime+=foodtimings.Blueberry_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Blueberry_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Blueberry_Price;
				break;
		case 16:if(gamedata.No_Of_Premium_Ingredients_added.Contains(16))
				{
					perc=foodtimings.Banana_time*10/100;
					this.ProcessingTime+=foodtimings.Banana_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Banana_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Bnana_Price;
				break;
		case 10:if(gamedata.No_Of_Premium_Ingredients_added.Contains(10))
				{
					perc=foodtimings.Bread_time*10/100;
					this.ProcessingTime+=foodtimings.Bread_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Bread_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Bread_Price;
				break;
		case 8:if(gamedata.No_Of_Premium_Ingredients_added.Contains(8))
				{
					perc=foodtimings.Bun_time*10/100;
					this.ProcessingTime+=foodtimings.Bun_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Bun_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Bun_Price;
				break;
		case 19: if(gamedata.No_Of_Premium_Ingredients_added.Contains(19))
				{
					perc=foodtimings.Cereal_time*10/100;
					this.ProcessingTime+=foodtimings.Cereal_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Cereal_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Cereals_Price;
				break;
		case 18:if(gamedata.No_Of_Premium_Ingredients_added.Contains(18))
				{
					perc=foodtimings.Cheese_time*10/100;
					this.ProcessingTime+=foodtimings.Cheese_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Cheese_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Cheese_Price;
				break;
		case 3:if(gamedata.No_Of_Premium_Ingredients_added.Contains(3))
				{
					perc=foodtimings.Egg_time*10/100;
					this.ProcessingTime+=foodtimings.Egg_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Egg_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Egg_Price;
				break;
		case 9:if(gamedata.No_Of_Premium_Ingredients_added.Contains(9))
				{
					perc=foodtimings.Flour_time*10/100;
					this.ProcessingTime+=foodtimings.Flour_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Flour_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Flour_Price;
				break;
		case 1:if(gamedata.No_Of_Premium_Ingredients_added.Contains(1))
				{
					perc=foodtimings.Lettuce_time*10/100;
					this.ProcessingTime+=foodtimings.Lettuce_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Lettuce_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Lettuce_Price;
				break;
		case 11:if(gamedata.No_Of_Premium_Ingredients_added.Contains(11))
				{
					perc=foodtimings.Meat_time*10/100;
					this.ProcessingTime+=foodtimings.Meat_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Meat_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Meat_Price;
				break;
		case 13:if(gamedata.No_Of_Premium_Ingredients_added.Contains(13))
				{
					perc=foodtimings.Milk_time*10/100;
					this.ProcessingTime+=foodtimings.Milk_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Milk_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Milk_Price;
				break;
		case 6:if(gamedata.No_Of_Premium_Ingredients_added.Contains(6))
				{
					perc=foodtimings.Onion_time*10/100;
					this.ProcessingTime+=foodtimings.Onion_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Onion_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Onion_Price;
				break;
		case 5:if(gamedata.No_Of_Premium_Ingredients_added.Contains(5))
				{
					perc=foodtimings.Potato_time*10/100;
					this.ProcessingTime+=foodtimings.Potato_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Potato_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Potato_Price;
				break;
		case 17:if(gamedata.No_Of_Premium_Ingredients_added.Contains(17))
				{
					perc=foodtimings.Sausage_time*10/100;
					this.ProcessingTime+=foodtimings.Sausage_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Sausage_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Sausage_Price;
				break;
		case 20:if(gamedata.No_Of_Premium_Ingredients_added.Contains(20))
				{
					perc=foodtimings.Spaghetti_time*10/100;
					this.ProcessingTime+=foodtimings.Spaghetti_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Spaghetti_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Spaghetti_Price;
				break;
		case 2:if(gamedata.No_Of_Premium_Ingredients_added.Contains(2))
				{
					perc=foodtimings.Tomato_time*10/100;
					this.ProcessingTime+=foodtimings.Tomato_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Tomato_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Tomato_Price;
				break;
		case 21:if(gamedata.No_Of_Premium_Ingredients_added.Contains(21))
				{
					perc=foodtimings.TomatoSauce_time*10/100;
					this.ProcessingTime+=foodtimings.TomatoSauce_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.TomatoSauce_time;
				}
				access_var.Total_Item_Cost+=itemPrice.TomatoSauce_Price;
				break;
		case 26:if(gamedata.No_Of_Premium_Ingredients_added.Contains(26))
				{
					perc=foodtimings.PestoSauce_time*10/100;
					this.ProcessingTime+=foodtimings.PestoSauce_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.PestoSauce_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Pesto_Sauce_Price;
				break;
		case 25:if(gamedata.No_Of_Premium_Ingredients_added.Contains(25))
				{
					perc=foodtimings.OliveOil_time*10/100;
					this.ProcessingTime+=foodtimings.OliveOil_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.OliveOil_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Olive_Oil_Price;
				break;
		case 22:if(gamedata.No_Of_Premium_Ingredients_added.Contains(22))
				{
					perc=foodtimings.Mozarella_time*10/100;
					this.ProcessingTime+=foodtimings.Mozarella_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Mozarella_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Mozzarella_Price;
				break;
		case 23:if(gamedata.No_Of_Premium_Ingredients_added.Contains(23))
				{
					perc=foodtimings.Pasta_time*10/100;
					this.ProcessingTime+=foodtimings.Pasta_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.Pasta_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Pasta_Price;
				break;
		case 27:if(gamedata.No_Of_Premium_Ingredients_added.Contains(27))
				{
					perc=foodtimings.PizzaCrust_time*10/100;
					this.ProcessingTime+=foodtimings.PizzaCrust_time-perc;
				}
				else
				{
					this.ProcessingTime+=foodtimings.PizzaCrust_time;
				}
				access_var.Total_Item_Cost+=itemPrice.Pizza_crust_Price;
				break;
		// Every id without a case here, including outputs of other utensils, takes its time and
		// cost from RW_MaterialTime.
		default:RW_MaterialTime(item_ID);
				break;
		}

	
	}
	/// <summary>
	/// Handles ids not listed in Assign_Item_Cost. Time comes from a fixed table, where 1260 and
	/// 2730 read the same field. Cost is whatever dict_Cost stored when that item was produced. An
	/// id missing from the table adds no time, and one missing from dict_Cost adds no cost.
	/// </summary>
	void RW_MaterialTime(int item_ID)
	{
		switch(item_ID)
		{
			
		case 1260:this.ProcessingTime+=foodtimings.Rw_EOTMixedSolution_time;
				 break;
		case  618:this.ProcessingTime+=foodtimings.Rw_ChoppedPotato_time;
				 break;
		case  808:this.ProcessingTime+=foodtimings.Rw_FriedBeef_time;
				 break;
		case  721:this.ProcessingTime+=foodtimings.Rw_ChoppedOnion_time;
				 break;
		case 77804:this.ProcessingTime+=foodtimings.Rw_MixedRecipe_time;
				 break;
		case  404:this.ProcessingTime+=foodtimings.Rw_FriedEgg_time;
				 break;
		case 78016:this.ProcessingTime+=foodtimings.Rw_Loaf_time;
				 break;
		case  505:this.ProcessingTime+=foodtimings.Rw_FriedBacon_time;
				 break;
		case 2730:this.ProcessingTime+=foodtimings.Rw_EOTMixedSolution_time;
				 break;
		case 291076:this.ProcessingTime+=foodtimings.Rw_MixedBerryBowl_time;
				 break;
		case 291182:this.ProcessingTime+=foodtimings.Rw_MixedBananaBowl_time;
				 break;
		case  408:this.ProcessingTime+=foodtimings.Rw_BoiledEgg_time;
				 break;
		case 1210:this.ProcessingTime+=foodtimings.Rw_Toast_time;
				 break;
		case 3498:this.ProcessingTime+=foodtimings.Rw_CerealMilk_time;
				 break;
		case 2310:this.ProcessingTime+=foodtimings.Rw_mixedEggCheese_time;
				 break;
		case  630:this.ProcessingTime+=foodtimings.Rw_MixedHashBowl_time;
				 break;
		case 2862:this.ProcessingTime+=foodtimings.Rw_FrenchToast_time;
				 break;
		case 2142:this.ProcessingTime+=foodtimings.Rw_BoiledSpaghetti_time;
				 break;
		case 2442:this.ProcessingTime+=foodtimings.Rw_MarinaraSauce_time;
				 break;
		case 2448:this.ProcessingTime+=foodtimings.Rw_Pasta_time;
				 break;
		case  309:this.ProcessingTime+=foodtimings.Rw_ChoppedTomato_time;
				 break;
		case 7597:this.ProcessingTime+=foodtimings.Rw_CheeseBase_time;
				 break;
		case 7062:this.ProcessingTime+=foodtimings.Rw_BasePepperoni_time;
				 break;
		case 38841:this.ProcessingTime+=foodtimings.Rw_MargheritaBase_time;
				 break;
		case 7169:this.ProcessingTime+=foodtimings.Calzone_time;
				 break;
		case 82925:  this.ProcessingTime+=foodtimings.Rw_GenoveseBase_time;
					 break;

		}

		// dict_Cost maps ids as text to costs as text, so the value is parsed back with
		// Convert.ToInt32.
		if (access_var.dict_Cost.ContainsKey (item_ID.ToString())) {
			access_var.Total_Item_Cost += System.Convert.ToInt32 (access_var.dict_Cost [item_ID.ToString()]);
		}
	}

	/// <summary>
	/// Moves the right-hand value onto the tray. If it was the last missing id, the batch
	/// completes: costs and times are summed, the output id is queued with its cost and
	/// WaitForItemPrepare starts. Otherwise the id is only recorded and drawn, and
	/// UtensilStateStart(1) lets the left value be placed in the same interaction.
	/// </summary>
	void FreeRightHand()
	{
        
		ch.RightHand.GetComponent<SpriteRenderer>().sprite = null;
		int ParentItem = 0;
		// Total_Item_Cost is shared and reset here, so it holds only the cost of the batch being
		// built.
		access_var.Total_Item_Cost=0;
		string reducedstring=string.Empty;
		// The only caller checks that tempString contains this value, so a count of one means this
		// drop completes the recipe.
		if (tempString.Count == 1) {
			if (!BackupTempString.Contains (ch.RightHandValue.ToString ())) {
				BackupTempString.Add (ch.RightHandValue.ToString ());
				BackupTempStringNoSorting.Add (ch.RightHandValue.ToString ());
			}
			// ParentItem sums the placed ids, and the output id is name * (1 + sum). Example:
			// utensil 101 with only 3 gives 101 + 3 * 101 = 404; with 3 and 18 it gives 101 + 21 *
			// 101 = 2222.
			for(int i=0;i<BackupTempString.Count;i++)
			{
				Assign_Item_Cost (System.Convert.ToInt32(BackupTempString[i]));
				ParentItem += System.Convert.ToInt32 (BackupTempString [i]);
			}
			isPrepare=true;
			access_var.Total_Item_Cost+=ServiceCharge;
			UtensilContainList.Add (System.Convert.ToInt32 (gameObject.name) + ParentItem * System.Convert.ToInt32 (gameObject.name));
			string dict_key= (System.Convert.ToInt32 (gameObject.name) + ParentItem * System.Convert.ToInt32 (gameObject.name)).ToString();
			// Only the first cost recorded for an output id is stored. Later batches producing the
			// same id leave it as it is.
			if (!access_var.dict_Cost.ContainsKey (dict_key)) {
				access_var.dict_Cost.Add (dict_key, access_var.Total_Item_Cost.ToString ());
			}
			Rect.transform.GetComponent<SpriteRenderer>().enabled=true;
			// The n-th placed ingredient shows in child n - 1.
			Rect.transform.GetChild (BackupTempString.Count - 1).transform.GetComponent<SpriteRenderer> ().enabled = true;
			Rect.transform.GetChild (BackupTempString.Count - 1).transform.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + ch.RightHandValue.ToString());
			SetPositionOfItems (BackupTempString.Count);
			// The lists are emptied before cooking starts, so the next batch filters from every
			// recipe again.
			tempString.Clear ();
			BackupTempString.Clear ();
			BackupTempStringNoSorting.Clear ();
			Filter.Clear ();
			tempString.TrimExcess ();
			BackupTempString.TrimExcess ();
			BackupTempStringNoSorting.TrimExcess();
			Filter.TrimExcess ();
			StartCoroutine ("WaitForItemPrepare");
			ParentItem = 0;
		} else {
			// Partial drop: the id is recorded once in both lists and removed from tempString.
			// Every placed id is redrawn, and then the list is sorted as text, so "12" comes
			// before "3".
			if (!BackupTempString.Contains (ch.RightHandValue.ToString ())) {
				BackupTempString.Add (ch.RightHandValue.ToString ());
				BackupTempStringNoSorting.Add (ch.RightHandValue.ToString ());
			}
			tempString.Remove (ch.RightHandValue.ToString ());
			Rect.transform.GetComponent<SpriteRenderer>().enabled=true;
			for(int i=0;i<BackupTempString.Count;i++)
			{
				Rect.transform.GetChild (i).transform.GetComponent<SpriteRenderer> ().enabled = true;
				Rect.transform.GetChild (i).transform.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempString [i]);
			}
			BackupTempString.Sort ();

			for(int i=0;i<BackupTempString.Count;i++)
			{
				if(i==BackupTempString.Count-1)
				{
					reducedstring=reducedstring+BackupTempString[i];
				}
				else
				{
					reducedstring=reducedstring+BackupTempString[i]+"_";
				}
			}
			
			SetPositionOfItems (BackupTempString.Count);
		// The re-check lets the left value be placed too. ForVibrate is already 3 and can only
		// move to another code of 3 or more.
		UtensilStateStart (1);

		}
		// The hand is emptied last, because its value was needed above for the tray sprite and the
		// output id.
		ch.RightHandValue = 0;
		ch.RightHand_ItemCost = 0;
	}

	/// <summary>
	/// Left-hand counterpart of FreeRightHand, with the same completion rule and output id formula.
	/// A partial drop here does not call UtensilStateStart again, so the right value is not
	/// rechecked in the same interaction.
	/// </summary>
	void FreeLeftHand()
	{
		 
		ch.LeftHand.GetComponent<SpriteRenderer>().sprite = null;
		int ParentItem = 0;
		access_var.Total_Item_Cost=0;
		string reducedstring=string.Empty;
		if (tempString.Count == 1) {
			if (!BackupTempString.Contains (ch.LeftHandValue.ToString ())) {
				BackupTempString.Add (ch.LeftHandValue.ToString ());
				BackupTempStringNoSorting.Add (ch.LeftHandValue.ToString ());
			}
			for(int i=0;i<BackupTempString.Count;i++)
			{
				Assign_Item_Cost (System.Convert.ToInt32(BackupTempString[i]));
				ParentItem += System.Convert.ToInt32 (BackupTempString [i]);
			}
			isPrepare=true;
			access_var.Total_Item_Cost+=ServiceCharge;
			UtensilContainList.Add (System.Convert.ToInt32 (gameObject.name) + ParentItem * System.Convert.ToInt32 (gameObject.name));
			string dict_key= (System.Convert.ToInt32 (gameObject.name) + ParentItem * System.Convert.ToInt32 (gameObject.name)).ToString();
			if (!access_var.dict_Cost.ContainsKey (dict_key)) {
				access_var.dict_Cost.Add (dict_key, access_var.Total_Item_Cost.ToString ());
			}
			Rect.transform.GetComponent<SpriteRenderer>().enabled=true;
			Rect.transform.GetChild (BackupTempString.Count - 1).transform.GetComponent<SpriteRenderer> ().enabled = true;
			Rect.transform.GetChild (BackupTempString.Count - 1).transform.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + ch.LeftHandValue.ToString());
			SetPositionOfItems (BackupTempString.Count);
			tempString.Clear ();
			BackupTempString.Clear ();
			BackupTempStringNoSorting.Clear ();
			Filter.Clear ();			
			Filter.TrimExcess ();
			tempString.TrimExcess ();
			BackupTempString.TrimExcess ();
			BackupTempStringNoSorting.TrimExcess();
			StartCoroutine ("WaitForItemPrepare");

		} else {
			if (!BackupTempString.Contains (ch.LeftHandValue.ToString ())) {
				BackupTempString.Add (ch.LeftHandValue.ToString ());
				BackupTempStringNoSorting.Add (ch.LeftHandValue.ToString ());
			}
			tempString.Remove (ch.LeftHandValue.ToString ());
			Rect.transform.GetComponent<SpriteRenderer>().enabled=true;
			for(int i=0;i<BackupTempString.Count;i++)
			{
				Rect.transform.GetChild (i).transform.GetComponent<SpriteRenderer> ().enabled = true;
				Rect.transform.GetChild (i).transform.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempString[i].ToString());
			}
			BackupTempString.Sort ();

			for(int i=0;i<BackupTempString.Count;i++)
			{
				if(i==BackupTempString.Count-1)
				{
					reducedstring=reducedstring+BackupTempString[i];
				}
				else
				{
					reducedstring=reducedstring+BackupTempString[i]+"_";
				}
			}
			SetPositionOfItems (BackupTempString.Count);
		}
		ch.LeftHandValue = 0;
		ch.LeftHand_ItemCost = 0;
	}
	/// <summary>
	/// Gives the front output to the right hand. If the hand is empty, it simply takes the output,
	/// the utensil returns to its idle look, and UtensilStateStart(1) lets the left value start a
	/// new batch. If it holds an acceptable ingredient, the two swap: the ingredient goes on the
	/// tray, completing a batch if it was last, and the output comes into the hand.
	/// </summary>
	void FillRightHand()
	{
		if (ch.RightHandValue == 0) {
            // The first hand to take a burned output shows the burn sprite and clears isBurn.
            if (isBurn)
            {
                isBurn = false;
                ch.RightHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Burn Items/110");
            }
            else
            {
                ch.RightHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Food Object Without Shadow/" + UtensilContainList[0].ToString());
            }
			ch.RightHandValue = UtensilContainList[0];
			// ch.itemcost changes only when dict_Cost has the id; RightHand_ItemCost is copied
			// from it either way.
			if (access_var.dict_Cost.ContainsKey (UtensilContainList [0].ToString())) {
				ch.itemcost = System.Convert.ToInt32(access_var.dict_Cost [UtensilContainList [0].ToString()]);
			}
			ch.RightHand_ItemCost = ch.itemcost;
			UtensilContainList.RemoveRange (0, 1);
			MachineTimeStop();

			if (gameObject.name == "109") {
				if (UpgradeLevel == 0) {
					GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food objects/109(2)");
				} else if (UpgradeLevel == 1) {
					GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("UtensileUpgrade_2/109(2)");
				} else if (UpgradeLevel >= 2) {
					GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("UtensileUpgrade_2/109(2)");
				}
			} else {				
				GetComponent<SpriteRenderer> ().sprite = ItemSprites [UpgradeLevel];
			}

			Rect.transform.GetComponent<SpriteRenderer>().enabled=false;
			for(int i=0;i<5;i++)
			{
				Rect.transform.GetChild (i).transform.GetComponent<SpriteRenderer> ().enabled = false;
			}
			UtensilStateStart (1);
		} else {
			// Swap path: UtensilStateStart only gets here when the hand's value is in tempString.
			int ParentItem = 0;
			access_var.Total_Item_Cost=0;
			string reducedstring=string.Empty;
			if (tempString.Count == 1) {
				if (!BackupTempString.Contains (ch.RightHandValue.ToString ())) {
					BackupTempString.Add (ch.RightHandValue.ToString ());
					BackupTempStringNoSorting.Add (ch.RightHandValue.ToString ());
				}
				for(int i=0;i<BackupTempString.Count;i++)
				{
					Assign_Item_Cost (System.Convert.ToInt32(BackupTempString[i]));
					ParentItem += System.Convert.ToInt32 (BackupTempString [i]);
				}
				isPrepare=true;
				access_var.Total_Item_Cost+=ServiceCharge;
				// The new output is appended before slot 0 is taken, so the hand gets the earlier
				// output and WaitForItemPrepare shows the new one.
				UtensilContainList.Add (System.Convert.ToInt32 (gameObject.name) + ParentItem * System.Convert.ToInt32 (gameObject.name));
			string dict_key= (System.Convert.ToInt32 (gameObject.name) + ParentItem * System.Convert.ToInt32 (gameObject.name)).ToString();
			if (!access_var.dict_Cost.ContainsKey (dict_key)) {
				access_var.dict_Cost.Add (dict_key, access_var.Total_Item_Cost.ToString ());
			}
				Rect.transform.GetComponent<SpriteRenderer>().enabled=true;
				Rect.transform.GetChild (BackupTempString.Count - 1).transform.GetComponent<SpriteRenderer> ().enabled = true;
				// The tray sprite must use RightHandValue before that value is overwritten with
				// the output below.
				Rect.transform.GetChild (BackupTempString.Count - 1).transform.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + ch.RightHandValue.ToString());
				SetPositionOfItems (BackupTempString.Count);
				tempString.Clear ();
				BackupTempString.Clear ();
				BackupTempStringNoSorting.Clear ();
				Filter.Clear ();
				Filter.TrimExcess ();
				tempString.TrimExcess ();
				BackupTempString.TrimExcess ();
				BackupTempStringNoSorting.TrimExcess();
                if (isBurn)
                {
                    isBurn = false;
                    ch.RightHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Burn Items/110");
                }
                else
                {
                    ch.RightHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Food Object Without Shadow/" + UtensilContainList[0].ToString());
                }
                ch.RightHandValue = UtensilContainList[0];
				if (access_var.dict_Cost.ContainsKey (UtensilContainList [0].ToString())) {
					ch.itemcost = System.Convert.ToInt32(access_var.dict_Cost [UtensilContainList [0].ToString()]);
				}
				ch.RightHand_ItemCost = ch.itemcost;
				UtensilContainList.RemoveRange (0, 1);
				// isPrepare is already true at this point, so the UtensilStateStart(1) that
				// follows does nothing.
				StartCoroutine ("WaitForItemPrepare");
				ParentItem = 0;
			} else {
				// Partial swap: the ingredient is recorded without completing a recipe, and the
				// output still moves into the hand.
				if (!BackupTempString.Contains (ch.RightHandValue.ToString ())) {
					BackupTempString.Add (ch.RightHandValue.ToString ());
					BackupTempStringNoSorting.Add (ch.RightHandValue.ToString ());
				}
				tempString.Remove (ch.RightHandValue.ToString ());
                if (isBurn)
                {
                    isBurn = false;
                    ch.RightHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Burn Items/110");
                }
                else
                {
                    ch.RightHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Food Object Without Shadow/" + UtensilContainList[0].ToString());
                }
                ch.RightHandValue = UtensilContainList[0];
				if (access_var.dict_Cost.ContainsKey (UtensilContainList [0].ToString())) {
					ch.itemcost = System.Convert.ToInt32(access_var.dict_Cost [UtensilContainList [0].ToString()]);
				}
				ch.RightHand_ItemCost = ch.itemcost;
				UtensilContainList.RemoveRange (0, 1);
				Rect.transform.GetComponent<SpriteRenderer>().enabled=true;
				Rect.transform.GetChild (BackupTempString.Count - 1).transform.GetComponent<SpriteRenderer> ().enabled = true;
				Rect.transform.GetChild (BackupTempString.Count - 1).transform.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempString [0].ToString());
				BackupTempString.Sort ();

				for(int i=0;i<BackupTempString.Count;i++)
				{
					if(i==BackupTempString.Count-1)
					{
						reducedstring=reducedstring+BackupTempString[i];
					}
					else
					{
						reducedstring=reducedstring+BackupTempString[i]+"_";
					}
				}
				SetPositionOfItems (BackupTempString.Count);
			}		
			// Re-check so the left value can be placed, or can start filtering, now that the
			// output is gone.
			UtensilStateStart (1);
		}
	}
	/// <summary>
	/// Left-hand counterpart of FillRightHand. Its swap paths do not call UtensilStateStart
	/// afterwards, so only the empty-hand path re-checks the other hand.
	/// </summary>
	void FillLeftHand()
	{
		if (ch.LeftHandValue == 0) {
			ch.LeftHandValue = UtensilContainList[0];
			if (access_var.dict_Cost.ContainsKey (UtensilContainList [0].ToString())) {
				ch.itemcost = System.Convert.ToInt32(access_var.dict_Cost [UtensilContainList [0].ToString()]);
			}
			ch.LeftHand_ItemCost = ch.itemcost;
            if (isBurn)
            {
                isBurn = false;
                ch.LeftHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Burn Items/110");
            }
            else
            {
                ch.LeftHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Food Object Without Shadow/" + UtensilContainList[0].ToString());
            }
			UtensilContainList.RemoveRange (0, 1);
			MachineTimeStop();

			if (gameObject.name == "109") {
				if (UpgradeLevel == 0) {
					GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food objects/109(2)");
				} else if (UpgradeLevel == 1) {
					GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("UtensileUpgrade_2/109(2)");
				} else if (UpgradeLevel >= 2) {
					GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("UtensileUpgrade_2/109(2)");
				}
			} else {				
				GetComponent<SpriteRenderer> ().sprite = ItemSprites [UpgradeLevel];
			}

			Rect.transform.GetComponent<SpriteRenderer> ().enabled = false;
			for (int i = 0; i < 5; i++) {
				Rect.transform.GetChild (i).transform.GetComponent<SpriteRenderer> ().enabled = false;
			}
			UtensilStateStart (1);
		} else {
			int ParentItem = 0;
			access_var.Total_Item_Cost=0;
			string reducedstring=string.Empty;
			if (tempString.Count == 1) {

				if (!BackupTempString.Contains (ch.LeftHandValue.ToString ())) {
					BackupTempString.Add (ch.LeftHandValue.ToString ());
					BackupTempStringNoSorting.Add (ch.LeftHandValue.ToString ());
				}
				for(int i=0;i<BackupTempString.Count;i++)
				{
					Assign_Item_Cost (System.Convert.ToInt32(BackupTempString[i]));
					ParentItem += System.Convert.ToInt32 (BackupTempString [i]);
				}
				isPrepare=true;
				access_var.Total_Item_Cost+=ServiceCharge;
				UtensilContainList.Add (System.Convert.ToInt32 (gameObject.name) + ParentItem * System.Convert.ToInt32 (gameObject.name));
				string dict_key= (System.Convert.ToInt32 (gameObject.name) + ParentItem * System.Convert.ToInt32 (gameObject.name)).ToString();
				if (!access_var.dict_Cost.ContainsKey (dict_key)) {
					access_var.dict_Cost.Add (dict_key, access_var.Total_Item_Cost.ToString ());
				}
				Rect.transform.GetComponent<SpriteRenderer>().enabled=true;
				Rect.transform.GetChild (BackupTempString.Count - 1).transform.GetComponent<SpriteRenderer> ().enabled = true;
				Rect.transform.GetChild (BackupTempString.Count - 1).transform.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempString [0].ToString());
				SetPositionOfItems (BackupTempString.Count);
				tempString.Clear ();
				BackupTempString.Clear ();
				BackupTempStringNoSorting.Clear ();
				Filter.Clear ();
				Filter.TrimExcess ();
				tempString.TrimExcess ();
				BackupTempString.TrimExcess ();
				BackupTempStringNoSorting.TrimExcess();
                if (isBurn)
                {
                    isBurn = false;
                    ch.LeftHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Burn Items/110");
                }
                else
                {
                    ch.LeftHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Food Object Without Shadow/" + UtensilContainList[0].ToString());
                }
                ch.LeftHandValue = UtensilContainList[0];
				if (access_var.dict_Cost.ContainsKey (UtensilContainList [0].ToString())) {
					ch.itemcost = System.Convert.ToInt32(access_var.dict_Cost [UtensilContainList [0].ToString()]);
				}
				ch.LeftHand_ItemCost = ch.itemcost;
				UtensilContainList.RemoveRange (0, 1);
				StartCoroutine ("WaitForItemPrepare");
				ParentItem = 0;
			} else {
				if (!BackupTempString.Contains (ch.LeftHandValue.ToString ())) {
					BackupTempString.Add (ch.LeftHandValue.ToString ());
					BackupTempStringNoSorting.Add (ch.LeftHandValue.ToString ());
				}
				tempString.Remove (ch.LeftHandValue.ToString ());
				Rect.transform.GetComponent<SpriteRenderer>().enabled=true;
				Rect.transform.GetChild (BackupTempString.Count - 1).transform.GetComponent<SpriteRenderer> ().enabled = true;
				Rect.transform.GetChild (BackupTempString.Count - 1).transform.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + ch.LeftHandValue.ToString());
                if (isBurn)
                {
                    isBurn = false;
                    ch.LeftHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Burn Items/110");
                }
                else
                {
                    ch.LeftHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Food Object Without Shadow/" + UtensilContainList[0].ToString());
                }
				ch.LeftHandValue = UtensilContainList[0];
				if (access_var.dict_Cost.ContainsKey (UtensilContainList [0].ToString())) {
					ch.itemcost = System.Convert.ToInt32(access_var.dict_Cost [UtensilContainList [0].ToString()]);
				}
				ch.LeftHand_ItemCost = ch.itemcost;
				UtensilContainList.RemoveRange (0, 1);
				BackupTempString.Sort ();

				for(int i=0;i<BackupTempString.Count;i++)
				{
					if(i==BackupTempString.Count-1)
					{
						reducedstring=reducedstring+BackupTempString[i];
					}
					else
					{
						reducedstring=reducedstring+BackupTempString[i]+"_";
					}
				}
				SetPositionOfItems (BackupTempString.Count);
			}
		}
	}
	/// <summary>
	/// Sets and starts this utensil's on-screen countdown, found by numeric name under
	/// Canvas/ItemsTimer. It is used for both the cooking and the burn windows.
	/// </summary>
	void MachineTimeStart(float time)
	{
		GameObject.Find("Canvas/ItemsTimer/"+(int.Parse(gameObject.name))).GetComponent<ItemsTimerHandler>().Timer=time;
		GameObject.Find("Canvas/ItemsTimer/"+(int.Parse(gameObject.name))).GetComponent<ItemsTimerHandler>().TimerStart();
	}
	/// <summary>
	/// Zeroes and stops the same countdown before each new batch and whenever output is collected.
	/// </summary>
	void MachineTimeStop()
	{
		GameObject.Find("Canvas/ItemsTimer/"+(int.Parse(gameObject.name))).GetComponent<ItemsTimerHandler>().Timer=0;
		GameObject.Find("Canvas/ItemsTimer/"+(int.Parse(gameObject.name))).GetComponent<ItemsTimerHandler>().TimerStop();
	}
	/// <summary>
	/// Replaces the normal queuing during the tutorial. A click is queued only when
	/// AccessVariables.LevelValue and MainMenu.tuto_Count expect it, and tuto_Count then advances.
	/// Level 1 accepts any utensil from step 6; level 2 accepts 101 at steps 56 and 60 and 104 at
	/// 57 and 59; level 3 always accepts; level 4 accepts 103 at 84 and 86; level 5 accepts
	/// nothing.
	/// </summary>
	public void TutorialHandler()
	{
		switch (AccessVariables.LevelValue) {
		case 1:
			if (MainMenu.tuto_Count == 6 || MainMenu.tuto_Count > 6) {
				if (!pc.isclick) {
					pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
					pc.ServeID.Add (System.Convert.ToInt32 (this.name));
					pc.isclick = true;
                    pc.isDirectionChange = true;
                }else {
					pc.ServePos.Add(GameObject.Find("ServePositions/pos_"+PosID).gameObject);
					pc.ServeID.Add(System.Convert.ToInt32(this.name));
				}
			}
			// On level 1, only steps 6 and 9 advance on a click. Step 7 moves to 8 when cooking
			// starts (TutorialHandler2), and 8 moves to 9 when it ends (TutorialHandler3).
			if (MainMenu.tuto_Count == 6)
				MainMenu.tuto_Count = 7;
			else if (MainMenu.tuto_Count == 9)
				MainMenu.tuto_Count = 10;
			break;
		case 2:
			if (MainMenu.tuto_Count == 56) {
				if (this.name.Equals ("101")) {
					if (!pc.isclick) {
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.ServeID.Add (System.Convert.ToInt32 (this.name));
						pc.isclick = true;
                        pc.isDirectionChange = true;
                    } else {
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.ServeID.Add (System.Convert.ToInt32 (this.name));
					}
					MainMenu.tuto_Count = 57;
				}
			} else if (MainMenu.tuto_Count == 57) {
				if (this.name.Equals ("104")) {
					if (!pc.isclick) {
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.ServeID.Add (System.Convert.ToInt32 (this.name));
						pc.isclick = true;
                        pc.isDirectionChange = true;
                    } else {
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.ServeID.Add (System.Convert.ToInt32 (this.name));
					}
					MainMenu.tuto_Count = 58;
					
				}
			} else if (MainMenu.tuto_Count == 59) {
				if (this.name.Equals ("104")) {
					if (!pc.isclick) {
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.ServeID.Add (System.Convert.ToInt32 (this.name));
						pc.isclick = true;
                        pc.isDirectionChange = true;
                    } else {
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.ServeID.Add (System.Convert.ToInt32 (this.name));
					}
					MainMenu.tuto_Count = 60;
				}
			} else if (MainMenu.tuto_Count == 60) {
				if (this.name.Equals ("101")) {
					if (!pc.isclick) {
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.ServeID.Add (System.Convert.ToInt32 (this.name));
						pc.isclick = true;
                        pc.isDirectionChange = true;
                    } else {
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.ServeID.Add (System.Convert.ToInt32 (this.name));
					}
					MainMenu.tuto_Count = 61;
				}
			}
			break;
		case 3:
            if (!pc.isclick) {
                pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
                pc.ServeID.Add (System.Convert.ToInt32 (this.name));
                pc.isclick = true;
                pc.isDirectionChange = true;
            }else {
				pc.ServePos.Add(GameObject.Find("ServePositions/pos_"+PosID).gameObject);
				pc.ServeID.Add(System.Convert.ToInt32(this.name));
			}
		break;
		case 4:
			if (MainMenu.tuto_Count == 84) {
				if (this.name.Equals ("103")) {
					if (!pc.isclick) {
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.ServeID.Add (System.Convert.ToInt32 (this.name));
						pc.isclick = true;
                        pc.isDirectionChange = true;
                    } else {
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.ServeID.Add (System.Convert.ToInt32 (this.name));
					}
					MainMenu.tuto_Count = 85;
					// Level 4 steps also call UIManager.Instance.TutorailHandler after advancing.
					UIManager.Instance.TutorailHandler();
				}
			} else if (MainMenu.tuto_Count == 86) {
				if (this.name.Equals ("103")) {
					if (!pc.isclick) {
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.ServeID.Add (System.Convert.ToInt32 (this.name));
						pc.isclick = true;
                        pc.isDirectionChange = true;
                    } else {
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.ServeID.Add (System.Convert.ToInt32 (this.name));
					}
					MainMenu.tuto_Count = 87;
					UIManager.Instance.TutorailHandler();
				}
			}
			break;
		case 5:
			break;
		}

	}
	/// <summary>
	/// Called when a batch starts in tutorial mode. Only level 1 reacts, setting tuto_Count to 8
	/// and calling the UIManager handler.
	/// </summary>
	public void TutorialHandler2()
	{
		switch (AccessVariables.LevelValue) {
		case 1:
			MainMenu.tuto_Count = 8;
			UIManager.Instance.TutorailHandler();
			break;
		case 2:
				break;
		case 3:
				break;
		case 4:
				break;
		case 5:
				break;
		}
	}
	/// <summary>
	/// Called when a batch finishes at step 8, or at step 58 on utensil 104. Level 1 moves to step
	/// 9, and level 2 moves 58 to 59; each also calls the UIManager handler.
	/// </summary>
	public void TutorialHandler3()
	{
		switch (AccessVariables.LevelValue) {
		case 1:
			MainMenu.tuto_Count = 9;
			UIManager.Instance.TutorailHandler();
			break;
		case 2:
				if(MainMenu.tuto_Count==58)
				{
					MainMenu.tuto_Count = 59;
					UIManager.Instance.TutorailHandler();
				}
				break;
		case 3:
				break;
		case 4:
				break;
		case 5:
				break;
		}
	}
	/// <summary>
	/// Hands placed ids back to empty hands in placement order and records in LastSwitching which
	/// side received one. One placed id goes to the free hand, right if both are free, and the tray
	/// is cleared. Two ids that neither hand holds both go back when both hands are free; otherwise
	/// the first goes to the free hand. In other cases the first id goes to a free hand, right
	/// first. With both hands full nothing changes.
	/// </summary>
	public void CheckWhichIDUtensilItemMatch() 
	{
		if (BackupTempString.Count == 1) {
			if (ch.RightHandValue == 0 && ch.LeftHandValue == 0) {
				ch.RightHandValue = System.Convert.ToInt32 (BackupTempStringNoSorting [0]);
				LastSwitching = "Null";
				if (access_var.dict_Cost.ContainsKey (BackupTempStringNoSorting [0].ToString())) {
					ch.itemcost = System.Convert.ToInt32(access_var.dict_Cost [BackupTempStringNoSorting [0].ToString()]);
				}
				ch.RightHand_ItemCost = ch.itemcost;
				ch.RightHand.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempStringNoSorting [0].ToString());
				tempString.Add (BackupTempStringNoSorting [0].ToString ());
				BackupTempStringNoSorting.Clear ();
				BackupTempString.Clear ();
				tempString.Clear ();
				tempString.TrimExcess ();
				Rect.transform.GetComponent<SpriteRenderer>().enabled=false;
				for(int i=0;i<5;i++)
				{
					GameObject MyChild=Rect.transform.GetChild(i).transform.gameObject;
					MyChild.GetComponent<SpriteRenderer>().enabled=false;
				}
				// Clearing Filter makes the next TempStringValue_Assign start again from every
				// recipe.
				Filter.Clear ();
				Filter.TrimExcess ();
			} else if (ch.RightHandValue != 0 && ch.LeftHandValue == 0) {
				ch.LeftHandValue = System.Convert.ToInt32 (BackupTempStringNoSorting [0]);
				LastSwitching = "Left";
				if (access_var.dict_Cost.ContainsKey (BackupTempStringNoSorting [0].ToString())) {
					ch.itemcost = System.Convert.ToInt32(access_var.dict_Cost [BackupTempStringNoSorting [0].ToString()]);
				}
				ch.LeftHand_ItemCost = ch.itemcost;
				ch.LeftHand.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempStringNoSorting [0].ToString());
				tempString.Add (BackupTempStringNoSorting [0].ToString ());
				BackupTempStringNoSorting.Clear ();
				BackupTempString.Clear ();
				tempString.Clear ();
				tempString.TrimExcess ();
				Rect.transform.GetComponent<SpriteRenderer>().enabled=false;
				for(int i=0;i<5;i++)
				{
					GameObject MyChild=Rect.transform.GetChild(i).transform.gameObject;
					MyChild.GetComponent<SpriteRenderer>().enabled=false;
				}
				Filter.Clear ();
				Filter.TrimExcess ();
			} else {
				if (ch.RightHandValue != 0 && ch.LeftHandValue != 0) {

				}
				else if (ch.RightHandValue == 0 && ch.LeftHandValue != 0) {
					ch.RightHandValue = System.Convert.ToInt32 (BackupTempStringNoSorting [0]);
					LastSwitching = "Right";
					if (access_var.dict_Cost.ContainsKey (BackupTempStringNoSorting [0].ToString())) {
						ch.itemcost = System.Convert.ToInt32 (access_var.dict_Cost [BackupTempStringNoSorting [0].ToString()]);
					}
					ch.RightHand_ItemCost = ch.itemcost;
					ch.RightHand.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempStringNoSorting [0].ToString());
					tempString.Add (BackupTempStringNoSorting [0].ToString ());
					BackupTempStringNoSorting.Clear ();
					BackupTempString.Clear ();
					tempString.Clear ();
					tempString.TrimExcess ();
					Rect.transform.GetComponent<SpriteRenderer>().enabled=false;
					for(int i=0;i<5;i++)
					{
						GameObject MyChild=Rect.transform.GetChild(i).transform.gameObject;
						MyChild.GetComponent<SpriteRenderer>().enabled=false;
					}
					Filter.Clear ();
					Filter.TrimExcess ();
				}
			}
		}
		else if (BackupTempString.Count == 2 && (!BackupTempString.Contains(ch.LeftHandValue.ToString()) && !BackupTempString.Contains(ch.RightHandValue.ToString())))
		{
			if (ch.RightHandValue == 0 && ch.LeftHandValue == 0) {
				// Right receives the first placed id and left the second; both tray slots are then
				// hidden.
				ch.RightHandValue = System.Convert.ToInt32 (BackupTempStringNoSorting [0]);
				ch.LeftHandValue = System.Convert.ToInt32 (BackupTempStringNoSorting [1]);
				LastSwitching = "Null";
				if (access_var.dict_Cost.ContainsKey (BackupTempStringNoSorting [0].ToString())) {
					ch.itemcost = System.Convert.ToInt32 (access_var.dict_Cost [BackupTempStringNoSorting [0].ToString()]);
				}
				ch.RightHand_ItemCost = ch.itemcost;
				if (access_var.dict_Cost.ContainsKey (BackupTempStringNoSorting [1].ToString())) {
					ch.itemcost = System.Convert.ToInt32 (access_var.dict_Cost [BackupTempStringNoSorting [1].ToString()]);
				}
				ch.LeftHand_ItemCost = ch.itemcost;
				ch.RightHand.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempStringNoSorting [0].ToString());
				ch.LeftHand.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempStringNoSorting [1].ToString());
				tempString.Add (BackupTempStringNoSorting [0].ToString ());
				tempString.Add (BackupTempStringNoSorting [1].ToString ());
				BackupTempStringNoSorting.Clear ();
				BackupTempString.Clear ();
				tempString.Clear ();
				tempString.TrimExcess ();
				Rect.transform.GetComponent<SpriteRenderer>().enabled=false;
				for (int i=0;i<2;i++)
				{
					GameObject MyChild=Rect.transform.GetChild(i).transform.gameObject;
					MyChild.GetComponent<SpriteRenderer>().enabled=false;
				}
				Filter.Clear ();
				Filter.TrimExcess ();
			} else if (ch.RightHandValue != 0 && ch.LeftHandValue == 0) {
				ch.LeftHandValue = System.Convert.ToInt32 (BackupTempStringNoSorting [0]);
				LastSwitching = "Left";
				if (access_var.dict_Cost.ContainsKey (BackupTempStringNoSorting [0].ToString())) {
					ch.itemcost = System.Convert.ToInt32 (access_var.dict_Cost [BackupTempStringNoSorting [0].ToString()]);
				}
				ch.LeftHand_ItemCost = ch.itemcost;
				ch.LeftHand.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempStringNoSorting [0].ToString());
				tempString.Add (BackupTempStringNoSorting [0].ToString ());
				// The returned id is found in the text-sorted list by prefix. The tray child to
				// hide is found by comparing its sprite name with the id.
				int index = BackupTempString.FindIndex (x => x.StartsWith (BackupTempStringNoSorting [0].ToString ()));
				Rect.transform.GetComponent<SpriteRenderer> ().enabled = true;
				for (int i = 0; i < 2; i++) {
					if (Rect.transform.GetChild (i).transform.GetComponent<SpriteRenderer> ().sprite.name == BackupTempStringNoSorting [0]) {
						Rect.transform.GetChild (i).transform.GetComponent<SpriteRenderer> ().enabled = false;
					} 
				}
				// Both lists lose the returned id: the placement list at position 0 and the sorted
				// list at the found index.
				BackupTempStringNoSorting.RemoveAt (0);
				BackupTempString.RemoveAt (index);
				Filter.Clear ();
				Filter.TrimExcess ();
			} else {
				if (ch.RightHandValue != 0 && ch.LeftHandValue != 0) {

				}
				else if (ch.RightHandValue == 0 && ch.LeftHandValue != 0) {
					ch.RightHandValue = System.Convert.ToInt32 (BackupTempStringNoSorting [0]);
					LastSwitching = "Right";
					if (access_var.dict_Cost.ContainsKey (BackupTempStringNoSorting [0].ToString())) {
						ch.itemcost = System.Convert.ToInt32 (access_var.dict_Cost [BackupTempStringNoSorting [0].ToString()]);
					}
					ch.RightHand_ItemCost = ch.itemcost;
					ch.RightHand.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempStringNoSorting [0].ToString());
					int index = BackupTempString.FindIndex (x => x.StartsWith (BackupTempStringNoSorting [0].ToString ()));
					ch.RightHand.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempStringNoSorting [0].ToString ());
					Rect.transform.GetComponent<SpriteRenderer> ().enabled = true;
					for (int i = 0; i < 2; i++) {
						if (Rect.transform.GetChild (i).transform.GetComponent<SpriteRenderer> ().sprite.name == BackupTempStringNoSorting [0]) {
							Rect.transform.GetChild (i).transform.GetComponent<SpriteRenderer> ().enabled = false;
						} 
					}
					tempString.Add (BackupTempStringNoSorting [0].ToString ());
					BackupTempStringNoSorting.RemoveAt (0);
					BackupTempString.RemoveAt (index);
					Filter.Clear ();
					Filter.TrimExcess ();
				}
			}
		}
		else
		{
			// Three or more placed ids, or two with one already in a hand: only the first placed
			// id returns, right hand before left. Tray child 0 is hidden, child 1 is shown, and
			// the layout is redone for the smaller count.
			if (ch.RightHandValue == 0) {
				ch.RightHandValue = System.Convert.ToInt32 (BackupTempStringNoSorting [0]);
				LastSwitching = "Right";
				if (access_var.dict_Cost.ContainsKey (BackupTempStringNoSorting [0].ToString())) {
					ch.itemcost = System.Convert.ToInt32 (access_var.dict_Cost [BackupTempStringNoSorting [0].ToString()]);
				}
				ch.RightHand_ItemCost = ch.itemcost;
				ch.RightHand.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempStringNoSorting [0].ToString());
				int index = BackupTempString.FindIndex (x => x.StartsWith (BackupTempStringNoSorting [0].ToString ()));
				tempString.Add (BackupTempStringNoSorting [0].ToString ());
				Rect.transform.GetComponent<SpriteRenderer>().enabled=true;
				Rect.transform.GetChild (0).transform.GetComponent<SpriteRenderer>().enabled=false;
				Rect.transform.GetChild (1).transform.GetComponent<SpriteRenderer>().enabled=true;
				BackupTempStringNoSorting.RemoveAt (0);
				BackupTempString.RemoveAt (index);
				SetPositionOfItems (BackupTempString.Count);
			} else if (ch.LeftHandValue == 0) {
				ch.LeftHandValue = System.Convert.ToInt32 (BackupTempStringNoSorting [0]);
				LastSwitching = "Left";
				if (access_var.dict_Cost.ContainsKey (BackupTempStringNoSorting [0].ToString())) {
					ch.itemcost = System.Convert.ToInt32 (access_var.dict_Cost [BackupTempStringNoSorting [0].ToString()]);
				}
				ch.LeftHand_ItemCost = ch.itemcost;
				ch.LeftHand.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + BackupTempStringNoSorting [0].ToString());
				int index = BackupTempString.FindIndex (x => x.StartsWith (BackupTempStringNoSorting [0].ToString ()));
				tempString.Add (BackupTempStringNoSorting [0].ToString ());
				Rect.transform.GetComponent<SpriteRenderer>().enabled=true;
				Rect.transform.GetChild (0).transform.GetComponent<SpriteRenderer>().enabled=false;
				Rect.transform.GetChild (1).transform.GetComponent<SpriteRenderer>().enabled=true;
				BackupTempStringNoSorting.RemoveAt (0);
				BackupTempString.RemoveAt (index);
				SetPositionOfItems (BackupTempString.Count);
			}
		}
	}

}
