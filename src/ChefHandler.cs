/*
 * Drives the chef: each frame it walks the chef toward the first point in
 * PositionController.ServePos, and on arrival it consumes one queued customer or one queued item
 * or utensil ID, updates what the chef holds and turns to an idle pose. PositionController is
 * shared state, and this class reads and writes its queues and its isclick, isDirectionChange,
 * DelayInput and WhichItemClickID fields. Facing is shown by activating one child pose object and
 * setting a float on its Animator; the value encodes walking or idle and which hands are full.
 */
using UnityEngine;

public class ChefHandler : MonoBehaviour {

	PositionController pc;
	/// <summary>
	/// Item ID held in each hand, 0 meaning empty; these values choose the animation variant and
	/// are compared with the next arrived-at ID.
	/// </summary>
	public int LeftHandValue;
	public int RightHandValue;
	public GameObject Items;
	/// <summary>
	/// Start fills this with 34 scene objects found as "Items/1" to "Items/34", so item ID n maps
	/// to index n - 1.
	/// </summary>
	public GameObject[] ItemSprite;
	public GameObject LeftHand;
	public GameObject RightHand;

	AccessVariables access_var;
	Items_Price itemPrice;
	/// <summary>
	/// Price of the item in each hand, copied from itemcost when the hand is filled and reset to 0
	/// when it is emptied.
	/// </summary>
	public int RightHand_ItemCost;
	public int LeftHand_ItemCost;

	/// <summary>
	/// Values written to the pose Animators' float parameters: 1 to 4 for walking (empty, right
	/// hand, left hand, both hands), 5 to 8 for front idle (right hand, left hand, both hands,
	/// empty).
	/// </summary>
	float FreeWalk= 1f, FillRightHand= 2f, FillLeftHand = 3f, FillBothHand = 4f;
	float FrontIdleFillRightHand = 5f, FrontIdleFillLeftHand = 6f, FrontIdleFillBothHand = 7f, FrontIdle = 8f;

	public GameObject Char_Pos_Front,Char_Pos_Back,Char_Pos_Right,Char_Pos_Left,Char_Pos_Left_Up;
	public GameObject Char_Pos_Left_Down,Char_Pos_Right_Up,Char_Pos_Right_Down,Char_Pos_Win;
	/// <summary>
	/// Current_pos is the one active pose object; each switch stores it in Prev_Pos, deactivates it
	/// and activates the new pose.
	/// </summary>
	GameObject Current_pos, Prev_Pos;
	public Animator front2;
	/// <summary>
	/// Last price chosen by CheckItemCost; it is copied into whichever hand is filled next.
	/// </summary>
	public int itemcost;

	/// <summary>
	/// Last computed facing; it is kept when the chef already stands on the target, so the previous
	/// direction stands.
	/// </summary>
	Quaternion angle;
	/// <summary>
	/// Set once an idle value has been applied, so Update's stop branches stop calling
	/// CharacterStop each frame; cleared when a new walk starts.
	/// </summary>
	bool isIdle;

	// Use this for initialization
	void Start () 
	{
		transform.position = new Vector3 (3f,-2.3f,0);

		pc = GameObject.Find ("PositionController").GetComponent<PositionController> ();
		access_var = GameObject.Find ("PositionController").GetComponent<AccessVariables> ();
		itemPrice = GameObject.Find ("GameData").transform.FindChild ("ItemPrice").GetComponent<Items_Price> ();

		// Index i holds the object named i + 1; these objects' names are later reused as sprite
		// paths under Resources.
		ItemSprite = new GameObject[34];

		for (int i = 0; i<ItemSprite.Length; i++) 
		{
			ItemSprite [i] = GameObject.Find ("Items/" + (i + 1).ToString ());
		}
	
		Char_Pos_Front.SetActive (true);
		Char_Pos_Back.SetActive (false);
		Char_Pos_Left.SetActive (false);
		Char_Pos_Right.SetActive (false);
		Char_Pos_Right_Down.SetActive (false);
		Char_Pos_Right_Up.SetActive (false);
		Char_Pos_Left_Up.SetActive (false);
		Char_Pos_Left_Up.SetActive (false);
		Current_pos = Char_Pos_Front;
		Current_pos.GetComponent<Animator> ().SetFloat ("Front", FrontIdle);
	}

	
	// Update is called once per frame
	void Update ()
	{
		// While PositionController delays input, the chef neither moves nor changes pose.
		if(pc.DelayInput)
			return;
		
		// The chef walks only while a click is pending during gameplay; when the queue empties or
		// gameplay ends, it is stopped once, with isDirectionChange set so the next walk picks a
		// fresh facing.
		if (pc.isclick && AccessVariables.isGamePlay) 
		{
			if (pc.ServePos.Count > 0) 
			{
				isIdle = false;
				MovePos (transform.position, pc.ServePos [0].transform.position, true);
			} 
			else if (pc.ServePos.Count == 0 && !isIdle) 
			{
				pc.isDirectionChange = true;
				CharacterStop ();
			}
		} 
		else if (!AccessVariables.isGamePlay && !isIdle) 
		{
			pc.isDirectionChange = true;
			CharacterStop ();
		}
	}

   /// <summary>
   /// Moves one frame toward pos2 at 9 units per second; pos1 only feeds the facing calculation.
   /// Arrival is exact equality, which Vector3.MoveTowards reaches by landing on the target once it
   /// is within one step. On arrival a non-empty ServeCustomer queue takes priority: ServeID is not
   /// touched, and a customer whose order is not yet served stays at the head.
   /// </summary>
   public void MovePos(Vector3 pos1, Vector3 pos2,bool fmovement)
	{
		if(pc.DelayInput)
			return;
		
		if (pc.isclick) 
		{
			if (transform.position != pos2) 
			{
				CalculateDirection (pos1, pos2);
				transform.position = Vector3.MoveTowards (transform.position, pos2, 9f * Time.deltaTime);
			} 
			else 
			{
				if (pc.ServeCustomer.Count > 0) 
				{
					if (pc.ServeCustomer[0]!= null && pc.ServeCustomer [0].GetComponent<CustomerDown> ().isOrderServed) 
					{
						pc.ServeCustomer [0].GetComponent<CustomerDown> ().isOrderServed = false;
						pc.ServeCustomer [0].GetComponent<CustomerDown> ().CustomerDestroy();
						pc.ServeCustomer [0].transform.Find ("Tick").gameObject.SetActive (false);
						pc.ServeCustomer.RemoveAt(0);
					}
				}	
				else if (pc.ServeID.Count > 0) 
				{
					// Storing the ID in PositionController lets CheckItemCost and
					// CheckWhichIDSprite act on it; the tick is hidden only for IDs under 30 or
					// from 101 to 111.
					pc.WhichItemClickID = pc.ServeID[0];

					if(pc.WhichItemClickID < 30)
					{
						GameObject.Find ("Items/" + pc.ServeID[0].ToString ()).transform.Find ("Tick").gameObject.SetActive (false);
					}
					else if(pc.WhichItemClickID > 100 && pc.WhichItemClickID < 112)
					{
						GameObject.Find ("Utensils/" + pc.ServeID[0].ToString ()).transform.Find ("Tick").gameObject.SetActive (false);
					}
					pc.ServeID.RemoveAt (0);
				}

				// With another point queued, isclick stays true so Update starts the next leg, and
				// isDirectionChange forces a new facing for it; a destroyed customer left as null
				// at the head of ServeCustomer is dropped here.
				pc.isclick = false;
				if (pc.ServePos.Count > 0) {
					pc.ServePos.RemoveAt (0);
					pc.isclick = true;
					pc.isDirectionChange = true;
					if (pc.ServeCustomer.Count > 0 && pc.ServeCustomer [0] == null) {
						pc.ServeCustomer.RemoveAt (0);
					}
				} 
				// Order matters: the price must be set before a hand is filled, and
				// CheckWhichIDSprite resets WhichItemClickID to 0 at its end.
				CheckItemCost ();
				CheckWhichIDSprite();
				CharacterStop ();
				
			}
		}
	}

	/// <summary>
	/// For food IDs 1 to 33, traced case by case: with both hands empty, arriving at 5 puts 5 in
	/// the right hand; arriving at 5 again, with the left still empty, puts a second 5 in the left
	/// hand; a third arrival at 5 matches both hands and empties both. A single matching hand is
	/// emptied only when the other hand is full, and with both hands full of other IDs nothing
	/// changes.
	/// </summary>
	void CheckWhichIDSprite()
	{
		switch(pc.WhichItemClickID)
		{
		case 1:
		case 2 :
		case 3:
		case 4 :
		case 5:
		case 6 : 
		case 7:
		case 8 : 
		case 9:
		case 10 : 
		case 11:
		case 12 : 
		case 13:
		case 14 : 
		case 15:
		case 16 : 
		case 17:
		case 18 : 
		case 19:
		case 20 : 
		case 21:
		case 22 : 
		case 23:
		case 24 : 
		case 25:
		case 26 : 
		case 27:
		case 28 : 
		case 29:
		case 30 : 
		case 31:
		case 32 : 
		case 33 : 

			if(LeftHandValue == RightHandValue && LeftHandValue != 0 && RightHandValue != 0 && pc.WhichItemClickID == LeftHandValue)
			{
				LeftHand.GetComponent<SpriteRenderer> ().sprite = null;
				RightHand.GetComponent<SpriteRenderer> ().sprite  = null;
				LeftHandValue = 0;
				RightHandValue = 0;
				LeftHand_ItemCost = 0;
				RightHand_ItemCost = 0;
			}
			else if (RightHandValue == 0)
			{
				// The sprite path is built from the name of the scene object for this ID, so
				// Resources must hold a sprite with that same name.
				RightHand.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + ItemSprite [pc.WhichItemClickID - 1].name);
				RightHand.GetComponent<SpriteRenderer> ().enabled =true;
				RightHandValue = pc.WhichItemClickID;
				RightHand_ItemCost = itemcost;

				// For IDs 14, 16 and 29 the price is also recorded as a string in the shared
				// dict_Cost under the ID; the ContainsKey check avoids the exception Add throws on
				// a duplicate key.
				if(pc.WhichItemClickID == 14)
				{
					if(!access_var.dict_Cost.ContainsKey("14"))
						access_var.dict_Cost.Add("14",itemPrice.Apple_Price.ToString());
				} 
				else if(pc.WhichItemClickID == 16)
				{
					if(!access_var.dict_Cost.ContainsKey("16"))
						access_var.dict_Cost.Add("16",itemPrice.Bnana_Price.ToString());
				}
				else if(pc.WhichItemClickID == 29)
				{
					if(!access_var.dict_Cost.ContainsKey("29"))
						access_var.dict_Cost.Add("29",itemPrice.Donut_Price.ToString());
				}

			}
			else if (LeftHandValue == 0)
			{
				LeftHand.GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + ItemSprite [pc.WhichItemClickID - 1].name);
				LeftHand.GetComponent<SpriteRenderer> ().enabled =true;
				LeftHandValue = pc.WhichItemClickID;
				LeftHand_ItemCost = itemcost;

				if(pc.WhichItemClickID == 14)
				{
					if(!access_var.dict_Cost.ContainsKey("14"))
						access_var.dict_Cost.Add("14",itemPrice.Apple_Price.ToString());
				}
				else if(pc.WhichItemClickID == 16)
				{
					if(!access_var.dict_Cost.ContainsKey("16"))
						access_var.dict_Cost.Add("16",itemPrice.Bnana_Price.ToString());
				}
				else if(pc.WhichItemClickID == 29)
				{
					if(!access_var.dict_Cost.ContainsKey("29"))
						access_var.dict_Cost.Add("29",itemPrice.Donut_Price.ToString());
				}
			}	
			else if(RightHandValue == pc.WhichItemClickID)
			{
				// Emptying clears the sprite but leaves the renderer enabled; filling a hand
				// enables it again.
				RightHand.GetComponent<SpriteRenderer> ().sprite  = null;				
				RightHandValue = 0;
				RightHand_ItemCost = 0;
			}
			else if(LeftHandValue == pc.WhichItemClickID)
			{
				LeftHand.GetComponent<SpriteRenderer> ().sprite = null;
				LeftHandValue = 0;
				LeftHand_ItemCost = 0;
			} 
			break;
		case 101:
		case 102:
		case 103:
		case 104:
		case 105:
		case 106:
		case 107:
		case 108:
		case 109:
		case 110:
		case 111:
			// Utensil, dustbin and storage IDs are handed to scene objects named after the ID
			// through SendMessage; the utensil message gets 0 as its argument.
			int fval = 0;
			GameObject.Find ("Utensils/" + pc.WhichItemClickID.ToString ()).SendMessage ("UtensilStateStart", fval);
			break;

		case 1000:
			GameObject.Find ("Dustbin/" + pc.WhichItemClickID.ToString ()).SendMessage ("DustbinStateStart");
			break;

		case 1001:
			GameObject.Find ("Storage/" + pc.WhichItemClickID.ToString ()).SendMessage ("StorageStateStart");
			break;
		}
		// Runs for every ID, including ones that match no case, so each arrival is applied only
		// once.
		pc.WhichItemClickID = 0;
	}


    /// <summary>
    /// Sets itemcost only while at least one hand is free. IDs without a case, such as 12, 28 and
    /// 30 to 33, leave it at its previous value.
    /// </summary>
    void CheckItemCost()
	{
		if (RightHandValue == 0 || LeftHandValue == 0)
		{
			switch (pc.WhichItemClickID)
			{
			case 3: itemcost = itemPrice.Egg_Price;
				break;
			case 1: itemcost = itemPrice.Lettuce_Price;
				break;
			case 2: itemcost = itemPrice.Tomato_Price;
				break;
			case 4: itemcost = itemPrice.Bacon_Price;
				break;
			case 5: itemcost = itemPrice.Potato_Price;
				break;
			case 6: itemcost = itemPrice.Onion_Price;
				break;
			case 7: itemcost = itemPrice.Beef_Price;
				break;
			case 8: itemcost = itemPrice.Bun_Price;
				break;
			case 9: itemcost = itemPrice.Flour_Price;
				break;
			case 10: itemcost = itemPrice.Bread_Price;
				break;
			case 11: itemcost = itemPrice.Meat_Price;
				break;
			case 13: itemcost = itemPrice.Milk_Price;
				break;
			case 14: itemcost = itemPrice.Apple_Price;
				break;
			case 15: itemcost = itemPrice.Blueberry_Price;
				break;
			case 16: itemcost = itemPrice.Bnana_Price;
				break;
			case 17: itemcost = itemPrice.Sausage_Price;
				break;
			case 18: itemcost = itemPrice.Cheese_Price;
				break;
			case 19: itemcost = itemPrice.Cereals_Price;
				break;
			case 20: itemcost = itemPrice.Spaghetti_Price;
				break;
			case 21: itemcost = itemPrice.TomatoSauce_Price;
				break;
			case 22: itemcost = itemPrice.Mozzarella_Price;
				break;
			case 26: itemcost = itemPrice.Pesto_Sauce_Price;
				break;
			case 24: itemcost = itemPrice.Grilled_bread_Price;
				break;
			case 25: itemcost = itemPrice.Olive_Oil_Price;
				break;
			case 23: itemcost = itemPrice.Pasta_Price;
				break;
			case 27: itemcost = itemPrice.Pizza_crust_Price;
				break;
			case 29: itemcost = itemPrice.Donut_Price;
				break;
			}
		}
	}

	/// <summary>
	/// diff points from the target back to the chef, so its angle is the reverse of the walking
	/// direction; Atan2 gives -180 to 180 degrees and eulerAngles.z reads it back as 0 to 360. A
	/// target straight below gives diff (0, +y), 90 degrees, in the 30 to 150 range, so the front
	/// pose; a target straight above gives -90, read as 270, so the back pose.
	/// </summary>
	void CalculateDirection(Vector3 pos,Vector3 target)
	{
		Vector3 diff = pos - target;
		if (diff != Vector3.zero)
		{
			float rot_z = Mathf.Atan2(diff.y, diff.x) * Mathf.Rad2Deg;
			angle = Quaternion.AngleAxis (rot_z, Vector3.forward);
		}

		// Facing changes only while isDirectionChange is set, and it is cleared at the end, so
		// each leg keeps the pose picked on its first frame.
		if (!pc.isDirectionChange)
			return;
		
		// The eight ranges together cover 0 to 360; each branch sets the parameter named after its
		// pose to the walking value for the current hand contents.
		if (angle.eulerAngles.z <= 10 )
		{
			Prev_Pos = Current_pos;
			Prev_Pos.SetActive (false);
			Current_pos = Char_Pos_Left;
			Current_pos.SetActive (true);

			if (LeftHandValue == 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Left", FreeWalk);
			}
			else if (LeftHandValue != 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Left", FillLeftHand);
			}
			else if (LeftHandValue == 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Left", FillRightHand);
			}
			else if (LeftHandValue != 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Left", FillBothHand);
			}
		}
		else if (angle.eulerAngles.z > 330 && angle.eulerAngles.z <= 360)
		{
			Prev_Pos = Current_pos;
			Prev_Pos.SetActive (false);
			Current_pos = Char_Pos_Left_Up;
			Current_pos.SetActive (true);

			if (LeftHandValue == 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Left Up", FreeWalk);
			}
			else if (LeftHandValue != 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Left Up", FillLeftHand);
			}
			else if (LeftHandValue == 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Left Up", FillRightHand);
			}
			else if (LeftHandValue != 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Left Up", FillBothHand);
			}
		}
		else if(angle.eulerAngles.z > 10 && angle.eulerAngles.z <= 30)
	    {
			Prev_Pos = Current_pos;
			Prev_Pos.SetActive (false);
			Current_pos = Char_Pos_Left_Down;
			Current_pos.SetActive (true);

			if (LeftHandValue == 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Left Down", FreeWalk);
			}
			else if (LeftHandValue != 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Left Down", FillLeftHand);
			}
			else if (LeftHandValue == 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Left Down", FillRightHand);
			}
			else if (LeftHandValue != 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Left Down", FillBothHand);
			}
		}
		else if (angle.eulerAngles.z > 30 && angle.eulerAngles.z <= 150)
	    {
			Prev_Pos = Current_pos;
			Prev_Pos.SetActive (false);
			Current_pos = Char_Pos_Front;
			Current_pos.SetActive (true);

			if (LeftHandValue == 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Front", FreeWalk);
			}
			else if (LeftHandValue != 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Front", FillLeftHand);
			}
			else if (LeftHandValue == 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Front", FillRightHand);
			}
			else if (LeftHandValue != 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Front", FillBothHand);
			}
		}
		else if (angle.eulerAngles.z > 220 && angle.eulerAngles.z <= 330)
	    {
			Prev_Pos = Current_pos;
			Prev_Pos.SetActive (false);
			Current_pos = Char_Pos_Back;
			Current_pos.SetActive (true);

			if (LeftHandValue == 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Back", FreeWalk);
			}
			else if (LeftHandValue != 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Back", FillLeftHand);
			}
			else if (LeftHandValue == 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Back", FillRightHand);
			}
			else if (LeftHandValue != 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Back", FillBothHand);
			}
		}
		else if(angle.eulerAngles.z > 180 && angle.eulerAngles.z <= 190)
	    {
			Prev_Pos = Current_pos;
			Prev_Pos.SetActive (false);
			Current_pos = Char_Pos_Right;
			Current_pos.SetActive (true);

			if (LeftHandValue == 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Right", FreeWalk);
			}
			else if (LeftHandValue != 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Right", FillLeftHand);
			}
			else if (LeftHandValue == 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Right", FillRightHand);
			}
			else if (LeftHandValue != 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Right", FillBothHand);
			}
		}
		else if(angle.eulerAngles.z > 190 && angle.eulerAngles.z <= 220)
		{
			Prev_Pos = Current_pos;
			Prev_Pos.SetActive (false);
			Current_pos = Char_Pos_Right_Up;
			Current_pos.SetActive (true);

			if (LeftHandValue == 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Right Up", FreeWalk);
			}
			else if (LeftHandValue != 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Right Up", FillLeftHand);
			}
			else if (LeftHandValue == 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Right Up", FillRightHand);
			}
			else if (LeftHandValue != 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Right Up", FillBothHand);
			}
		}
		else if(angle.eulerAngles.z > 150 && angle.eulerAngles.z <= 180)
		{
			Prev_Pos = Current_pos;
			Prev_Pos.SetActive (false);
			Current_pos = Char_Pos_Right_Down;
			Current_pos.SetActive (true);
			if (LeftHandValue == 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Right Down", FreeWalk);
			}
			else if (LeftHandValue != 0 && RightHandValue == 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Right Down", FillLeftHand);
			}
			else if (LeftHandValue == 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Right Down", FillRightHand);
			}
			else if (LeftHandValue != 0 && RightHandValue != 0)
			{
				Current_pos.GetComponent<Animator> ().SetFloat ("Right Down", FillBothHand);
			}
		}
		pc.isDirectionChange = false;
	}

	/// <summary>
	/// Always turns to the front pose and applies the idle value for the current hands. isIdle
	/// becomes true only when that value actually changes; if it already matches, isIdle keeps its
	/// old value.
	/// </summary>
	void CharacterStop()
	{
		Prev_Pos = Current_pos;
		Prev_Pos.SetActive (false);
		Current_pos = Char_Pos_Front;
		Current_pos.SetActive (true);
		if (LeftHandValue == 0 && RightHandValue == 0 && Current_pos.GetComponent<Animator>().GetFloat("Front") != FrontIdle)
		{
			isIdle = true;
			Current_pos.GetComponent<Animator> ().SetFloat ("Front", FrontIdle);
		}
		else if (LeftHandValue != 0 && RightHandValue == 0 && Current_pos.GetComponent<Animator>().GetFloat("Front") != FrontIdleFillLeftHand)
		{
			isIdle = true;
			Current_pos.GetComponent<Animator> ().SetFloat ("Front", FrontIdleFillLeftHand);
		}
		else if (LeftHandValue == 0 && RightHandValue != 0 && Current_pos.GetComponent<Animator>().GetFloat("Front") != FrontIdleFillRightHand)
		{
			isIdle = true;
			Current_pos.GetComponent<Animator> ().SetFloat ("Front", FrontIdleFillRightHand);
		}
		else if (LeftHandValue != 0 && RightHandValue != 0 && Current_pos.GetComponent<Animator>().GetFloat("Front") != FrontIdleFillBothHand)
		{
			isIdle = true;
			Current_pos.GetComponent<Animator> ().SetFloat ("Front", FrontIdleFillBothHand);
		}
	}

	/// <summary>
	/// Shows the win pose, clears the hand sprites while the hand values stay, plays "win_1" and
	/// reports the win to UIManager 2.5 seconds later through Win_Wait. Setting isIdle keeps
	/// Update's stop branches from switching back to the front pose.
	/// </summary>
	public void ChefWin()
	{
		SoundManager.instance.PlayingSound ("ChefDance");
		Prev_Pos = Current_pos;
		Prev_Pos.SetActive (false);
		Current_pos = Char_Pos_Win;
		Current_pos.SetActive (true);
		isIdle = true;
		LeftHand.GetComponent<SpriteRenderer> ().sprite  = null;
		RightHand.GetComponent<SpriteRenderer> ().sprite  = null;
		Current_pos.GetComponent<Animator> ().Play ("win_1");
		Invoke ("Win_Wait", 2.5f);
	}

	void Win_Wait()
	{
		UIManager.Instance.LevelWin ();
	}
}
