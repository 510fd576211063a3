/*
 * Holds ingredient prices and machine selling charges as public integer fields, and raises them
 * from saved upgrade levels. Awake and ItemCostUpdate both start from the hard-coded base values
 * set by SetBasePrices. ItemCostUpdate then walks the machine and food ID lists held by the
 * MainMenu component on the "Canvas" object and scales each matching field, using levels loaded
 * from the GameData component. ItemCoatUpdate_by_Store and MachinePrice_Update_By_Store scale one
 * field by ID without resetting, and they use the GameData reference that only ItemCostUpdate
 * assigns, so ItemCostUpdate must run before either of them. Every scaling step is value =
 * ceil(value + value × factor), with the factor chosen from the level.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Price table as a MonoBehaviour. Each field maps to one food or machine ID, and that mapping
/// lives in the switch statements below. A new priced item therefore needs a field, a line in
/// SetBasePrices, and matching cases in ItemCostUpdate and in one of the two per-ID store methods.
/// </summary>
public class Items_Price : MonoBehaviour {

	// shopping //

	[HideInInspector]
	public int Lettuce_Price= 4;
	/// <summary>
	/// Ingredient prices, later scaled by food upgrade level. The inline initializers repeat the
	/// values in SetBasePrices. Because these public fields are still serialized despite
	/// HideInInspector, the reset in Awake is what makes the code values win over any saved scene
	/// values.
	/// </summary>
	[HideInInspector]
	public int  Tomato_Price =3;
	[HideInInspector]
	public int  Egg_Price = 5;
	[HideInInspector]
	public int  Bacon_Price = 14;
	[HideInInspector]
	public int  Potato_Price = 1 ;
	[HideInInspector]
	public int  Onion_Price = 2;
	[HideInInspector]
	public int  Beef_Price = 15;
	[HideInInspector]
	public int  Bun_Price = 5;
	[HideInInspector]
	public int  Flour_Price = 3;
	[HideInInspector]
	public int  Bread_Price = 2;
	[HideInInspector]
	public int  Meat_Price = 21;
	[HideInInspector]
	public int  Donut_Price = 6;
	[HideInInspector]
	public int  Milk_Price =5;
	[HideInInspector]
	public int  Apple_Price = 12;
	[HideInInspector]
	public int  Blueberry_Price = 4;
	[HideInInspector]
	public int  Bnana_Price =3;
	[HideInInspector]
	public int  Sausage_Price = 13;
	[HideInInspector]
	public int  Cheese_Price = 6;
	[HideInInspector]
	public int  Cereals_Price = 8;
	[HideInInspector]
	public int  Spaghetti_Price = 16 ;
	[HideInInspector]
	public int  TomatoSauce_Price = 4;
	[HideInInspector]
	public int  Mozzarella_Price = 10;
	[HideInInspector]
	public int  Pesto_Sauce_Price = 7;
	[HideInInspector]
	public int  Grilled_bread_Price = 10;
	[HideInInspector]
	public int  Olive_Oil_Price = 12;
	[HideInInspector]
	public int  Pasta_Price = 10;
	[HideInInspector]
	public int Pizza_crust_Price = 7;
	/// <summary>
	/// No case in any switch here touches this field, so recalculation leaves it at 128.
	/// </summary>
	[HideInInspector]
	public int Pepperoni_Base_Price = 128;
	/// <summary>
	/// The base is 0, so scaling keeps it at 0 at every level: 0 + 0 × 0.9 = 0.
	/// </summary>
	[HideInInspector]
	public int Storage_SCharge = 0;

	// Machine Selling Cost //
	[HideInInspector]
	public int Total_Item_Cost=0;
	/// <summary>
	/// Machine selling charges, scaled by utensil upgrade level. They use a different factor table
	/// from the ingredients: level 1 adds 50% and level 2 adds 90%.
	/// </summary>
	[HideInInspector]
	public int Pan_SCharge = 10;
	[HideInInspector]
	public int WaterBoiler_SCharge = 12;
	[HideInInspector]
	public int ChoppingBoard_SCharge = 12;
	[HideInInspector]
	public int Oven_SCharge = 10;
	[HideInInspector]
	public int MixingMachine_SCharge = 15;
	[HideInInspector]
	public int MixingBowl_SCharge = 14;
	[HideInInspector]
	public int MixingBoard_SCharge = 14;
	[HideInInspector]
	public int WaffleMachine_SCharge = 16;
	[HideInInspector]
	public int Toaster_SCharge = 16;
	[HideInInspector]
	public int SaucePan_SCharge = 18;
	/// <summary>
	/// Shared scratch value for every scaling step. Each switch case assigns it before its
	/// multiply, so no value carries over from one case or call to the next.
	/// </summary>
	private float Upgrade_Factor = 20f;

	/// <summary>
	/// Only ItemCostUpdate assigns this reference. The two per-ID store methods dereference it
	/// directly and depend on that earlier call.
	/// </summary>
	GameData gamedata;
	/// <summary>
	/// Source of the MachineID and FoodID_List collections that ItemCostUpdate iterates. It is also
	/// looked up only in ItemCostUpdate.
	/// </summary>
	MainMenu mainmenu;

	/// <summary>
	/// Puts every price back to its base as soon as the component loads, overriding any serialized
	/// field values, before other scripts read them.
	/// </summary>
	void Awake ()
	{
		SetBasePrices ();
	}
	/// <summary>
	/// Resets every price and charge to its base value, and clears Total_Item_Cost. All scaling in
	/// this class multiplies the current field value, so this reset is the only thing that keeps
	/// repeated recalculations from compounding.
	/// </summary>
	void SetBasePrices ()
	{
		// Initialize Shopping Cost //
		Lettuce_Price= 4;
		Tomato_Price =3;
		Egg_Price = 5;
		Bacon_Price = 14;
		Potato_Price = 1 ;
		Onion_Price = 2;
		Beef_Price = 15;
		Bun_Price = 5;
		Flour_Price = 3;
		Bread_Price = 2;
		Meat_Price = 21;
		Donut_Price = 6;
		Milk_Price =5;
		Apple_Price = 12;
		Blueberry_Price = 4;
		Bnana_Price =3;
		Sausage_Price = 13;
		Cheese_Price = 6;
		Cereals_Price = 8;
		Spaghetti_Price = 16 ;
		TomatoSauce_Price = 4;
		Mozzarella_Price = 10;
		Pesto_Sauce_Price = 7;
		Grilled_bread_Price = 10;
		Olive_Oil_Price = 12;
		Pasta_Price = 10;
		Pizza_crust_Price = 7;
		Pepperoni_Base_Price = 128;

		// Initilize Machine Selling Charge //
		Pan_SCharge = 10;
		WaterBoiler_SCharge = 12;
		ChoppingBoard_SCharge = 12;
		Oven_SCharge = 10;
		MixingMachine_SCharge = 15;
		MixingBowl_SCharge = 14;
		MixingBoard_SCharge = 14;
		WaffleMachine_SCharge = 16;
		Toaster_SCharge = 16;
		// Storage is reset here among the machine charges, even though its field is declared in
		// the shopping block; machine ID 108 scales it.
		Storage_SCharge = 0;
		SaucePan_SCharge = 18;
		// Cleared on every reset. Nothing else in this class changes it.
		Total_Item_Cost=0;
	}

	// Use this for initialization
	void Start () {

	}
	/// <summary>
	/// Recomputes every price from scratch. First it resets to the base values. Then, for each
	/// machine ID in the menu's list, it scales the matching charge by its utensil upgrade level,
	/// and for each food ID it scales the matching ingredient price by its food upgrade level. IDs
	/// without a case are skipped. An ID listed twice gets its factor applied twice, because each
	/// pass multiplies the already scaled value.
	/// </summary>
	public void ItemCostUpdate(){
		// The reset must come before the loops. Without it, each call would multiply prices that
		// earlier calls had already raised.
		SetBasePrices ();
		// GameObject.Find matches active objects by exact name and returns null if none exists, so
		// both the "GameData" and "Canvas" objects must be present and active when this runs.
		gamedata = GameObject.Find ("GameData").GetComponent<GameData>();
		mainmenu = GameObject.Find ("Canvas").GetComponent<MainMenu>();

		// Machine pass. The switch picks the charge field from the numeric ID, and the level is
		// looked up with the ID's string form.
		for (int i = 0; i < mainmenu.MachineID.Count; i++) {

			switch (mainmenu.MachineID [i]) {

			case 101:
				// Utensil level mapping: 1 gives factor 0.5, 2 gives 0.9, and any other value,
				// including 0, gives 0 and leaves the charge unchanged.
				int level = gamedata.LoadUtensil_Upgrade (mainmenu.MachineID [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.5f;
				} else if (level == 2) {
					Upgrade_Factor = 0.9f;
				}else
					Upgrade_Factor=0f;
				// Mathf.Ceil rounds any fractional result up before the int cast. Example: Pan
				// base 10 at level 1 gives 10 + 5 = 15; at level 2 it gives 10 + 9 = 19.
				Pan_SCharge = (int)Mathf.Ceil(Pan_SCharge + (Pan_SCharge * Upgrade_Factor));
				break;

			case 102:
				level = gamedata.LoadUtensil_Upgrade (mainmenu.MachineID [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.5f;
				} else if (level == 2) {
					Upgrade_Factor = 0.9f;
				}else
					Upgrade_Factor=0f;
				WaterBoiler_SCharge = (int)Mathf.Ceil(WaterBoiler_SCharge + (WaterBoiler_SCharge * Upgrade_Factor));
				break;
			case 103:
				level = gamedata.LoadUtensil_Upgrade (mainmenu.MachineID [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.5f;

				} else if (level == 2) {
					Upgrade_Factor = 0.9f;

				}else
					Upgrade_Factor=0f;
				ChoppingBoard_SCharge = (int)Mathf.Ceil(ChoppingBoard_SCharge + (ChoppingBoard_SCharge * Upgrade_Factor));
				break;
			case 104:
				level = gamedata.LoadUtensil_Upgrade (mainmenu.MachineID [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.5f;
				} else if (level == 2) {
					Upgrade_Factor = 0.9f;

				}else
					Upgrade_Factor=0f;
				Oven_SCharge = (int)Mathf.Ceil(Oven_SCharge + (Oven_SCharge * Upgrade_Factor));
				break;

			case 105:
				level = gamedata.LoadUtensil_Upgrade (mainmenu.MachineID [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.5f;
				} else if (level == 2) {
					Upgrade_Factor = 0.9f;
				}else
					Upgrade_Factor=0f;
				// Mixing machine base 15 at level 1 gives 15 + 7.5 = 22.5, which rounds up to 23.
				MixingMachine_SCharge = (int)Mathf.Ceil(MixingMachine_SCharge + (MixingMachine_SCharge * Upgrade_Factor));
				break;

			// The cases are not in numeric order (107 comes before 106). Order inside a switch has
			// no effect, since each ID matches exactly one case.
			case 107:
				level = gamedata.LoadUtensil_Upgrade (mainmenu.MachineID [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.5f;

				} else if (level == 2) {
					Upgrade_Factor = 0.9f;
				}else
					Upgrade_Factor=0f;
				MixingBoard_SCharge = (int)Mathf.Ceil(MixingBoard_SCharge + (MixingBoard_SCharge * Upgrade_Factor));
				break;
			case 106:
				level = gamedata.LoadUtensil_Upgrade (mainmenu.MachineID [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.5f;

				} else if (level == 2) {
					Upgrade_Factor = 0.9f;
				}else
					Upgrade_Factor=0f;
				MixingBowl_SCharge = (int)Mathf.Ceil(MixingBowl_SCharge + (MixingBowl_SCharge * Upgrade_Factor));
				break;
			case 110:
				level = gamedata.LoadUtensil_Upgrade (mainmenu.MachineID [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.5f;
				} else if (level == 2) {
					Upgrade_Factor = 0.9f;

				}else
					Upgrade_Factor=0f;
				// Toaster base 16 at level 2 gives 16 + 14.4 = 30.4, which rounds up to 31.
				Toaster_SCharge = (int)Mathf.Ceil(Toaster_SCharge + (Toaster_SCharge * Upgrade_Factor));
				break;
			case 108:
				level = gamedata.LoadUtensil_Upgrade (mainmenu.MachineID [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.5f;
				} else if (level == 2) {
					Upgrade_Factor = 0.9f;
				}else
					Upgrade_Factor=0f;
				// ID 108 scales the storage charge. Its base is 0, so the result stays 0 whatever
				// the level.
				Storage_SCharge = (int)Mathf.Ceil(Storage_SCharge + (Storage_SCharge * Upgrade_Factor));
				break;
			case 109:
				level = gamedata.LoadUtensil_Upgrade (mainmenu.MachineID [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.5f;
				} else if (level == 2) {
					Upgrade_Factor = 0.9f;
				}else
					Upgrade_Factor=0f;
				WaffleMachine_SCharge = (int)Mathf.Ceil(WaffleMachine_SCharge + (WaffleMachine_SCharge * Upgrade_Factor));
				break;
			case 111:
				level = gamedata.LoadUtensil_Upgrade (mainmenu.MachineID [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.5f;
				} else if (level == 2) {
					Upgrade_Factor = 0.9f;
				}else
					Upgrade_Factor=0f;
				SaucePan_SCharge = (int)Mathf.Ceil(SaucePan_SCharge + (SaucePan_SCharge * Upgrade_Factor));
				break;
			}

		}
		// Food pass, run after the machine pass. The two passes write separate fields, so their
		// order does not change any result.
		for (int i = 0; i < mainmenu.FoodID_List.Count; i++) {
			switch (mainmenu.FoodID_List [i]) {

			case 14:
				// Food level mapping: 1 gives factor 0.8, 2 gives 0.7, 3 gives 0.6, and anything
				// else gives 0. The added share shrinks as the level rises, but every level from 1
				// to 3 still raises the price above base.
				int level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				// Apple base 12: level 1 gives 12 + 9.6 = 21.6 and rounds to 22; level 2 gives
				// 20.4 and rounds to 21; level 3 gives 19.2 and rounds to 20.
				Apple_Price = (int)Mathf.Ceil(Apple_Price + (Apple_Price * Upgrade_Factor));
				break;
			case 4:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;

				} else if (level == 2) {
					Upgrade_Factor = 0.7f;;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Bacon_Price = (int)Mathf.Ceil(Bacon_Price + (Bacon_Price * Upgrade_Factor));
				break;
			case 7:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Beef_Price = (int)Mathf.Ceil(Beef_Price + (Beef_Price * Upgrade_Factor));
				break;
			case 15:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;

				} else if (level == 2) {
					Upgrade_Factor = 0.7f;

				} else if (level == 3) {
					Upgrade_Factor = 0.6f;

				}else
					Upgrade_Factor=0f;
				Blueberry_Price = (int)Mathf.Ceil(Blueberry_Price + (Blueberry_Price * Upgrade_Factor));
				break;
			case 16:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;

				} else if (level == 2) {
					Upgrade_Factor = 0.7f;

				} else if (level == 3) {
					Upgrade_Factor = 0.6f;

				}else
					Upgrade_Factor=0f;
				// ID 16 writes the field spelled Bnana_Price, which is also the name set in
				// SetBasePrices.
				Bnana_Price = (int)Mathf.Ceil(Bnana_Price + (Bnana_Price * Upgrade_Factor));
				break;
			case 10:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Bread_Price = (int)Mathf.Ceil(Bread_Price + (Bread_Price * Upgrade_Factor));
				break;
			case 8:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Bun_Price = (int)Mathf.Ceil(Bun_Price + (Bun_Price * Upgrade_Factor));
				break;
			case 19:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Cereals_Price = (int)Mathf.Ceil(Cereals_Price + (Cereals_Price * Upgrade_Factor));
				break;
			case 18:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Cheese_Price = (int)Mathf.Ceil(Cheese_Price + (Cheese_Price * Upgrade_Factor));
				break;
			case 29:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Donut_Price = (int)Mathf.Ceil(Donut_Price + (Donut_Price * Upgrade_Factor));
				break;
			case 3:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Egg_Price = (int)Mathf.Ceil(Egg_Price + (Egg_Price * Upgrade_Factor));
				break;
			case 9:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Flour_Price = (int)Mathf.Ceil(Flour_Price + (Flour_Price * Upgrade_Factor));
				break;
			case 24:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Grilled_bread_Price = (int)Mathf.Ceil(Grilled_bread_Price + (Grilled_bread_Price * Upgrade_Factor));
				break;
			case 1:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Lettuce_Price = (int)Mathf.Ceil(Lettuce_Price + (Lettuce_Price * Upgrade_Factor));
				break;
			case 11:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Meat_Price = (int)Mathf.Ceil(Meat_Price + (Meat_Price * Upgrade_Factor));
				break;
			case 13:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Milk_Price = (int)Mathf.Ceil(Milk_Price + (Milk_Price * Upgrade_Factor));
				break;
			case 22:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Mozzarella_Price = (int)Mathf.Ceil(Mozzarella_Price + (Mozzarella_Price * Upgrade_Factor));
				break;
			case 25:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;

				} else if (level == 2) {
					Upgrade_Factor = 0.7f;

				} else if (level == 3) {
					Upgrade_Factor = 0.6f;

				}else
					Upgrade_Factor=0f;
				Olive_Oil_Price = (int)Mathf.Ceil(Olive_Oil_Price + (Olive_Oil_Price * Upgrade_Factor));
				break;
			case 6:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Onion_Price = (int)Mathf.Ceil(Onion_Price + (Onion_Price * Upgrade_Factor));
				break;
			case 23:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Pasta_Price = (int)Mathf.Ceil(Pasta_Price + (Pasta_Price * Upgrade_Factor));
				break;
			case 26:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Pesto_Sauce_Price = (int)Mathf.Ceil(Pesto_Sauce_Price + (Pesto_Sauce_Price * Upgrade_Factor));
				break;
			case 27:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Pizza_crust_Price = (int)Mathf.Ceil(Pizza_crust_Price + (Pizza_crust_Price * Upgrade_Factor));
				break;
			case 5:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				// Ceil means very small prices still rise by at least 1. Potato base 1 gives 1.8,
				// 1.7 or 1.6 and ends at 2 for each of levels 1 to 3.
				Potato_Price = (int)Mathf.Ceil(Potato_Price + (Potato_Price * Upgrade_Factor));
				break;
			case 17:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Sausage_Price = (int)Mathf.Ceil(Sausage_Price + (Sausage_Price * Upgrade_Factor));
				break;
			case 20:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				Spaghetti_Price = (int)Mathf.Ceil(Spaghetti_Price + (Spaghetti_Price * Upgrade_Factor));
				break;
			case 2:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				// Tomato base 3 at level 1 gives 3 + 2.4 = 5.4, which rounds up to 6.
				Tomato_Price = (int)Mathf.Ceil(Tomato_Price + (Tomato_Price * Upgrade_Factor));
				break;
			case 21:
				level = gamedata.LoadFoodUpgrade_Level(mainmenu.FoodID_List [i].ToString ());
				if (level == 1) {
					Upgrade_Factor = 0.8f;
				} else if (level == 2) {
					Upgrade_Factor = 0.7f;
				} else if (level == 3) {
					Upgrade_Factor = 0.6f;
				}else
					Upgrade_Factor=0f;
				TomatoSauce_Price = (int)Mathf.Ceil(TomatoSauce_Price + (TomatoSauce_Price * Upgrade_Factor));
				break;
			}
		}
	}

	/// <summary>
	/// Applies one food upgrade factor to the single price matching ID i. There is no reset first,
	/// so it multiplies whatever value the field holds now; calling it twice for the same ID
	/// compounds the increase. It reads the level through the stored gamedata reference, which
	/// stays null until ItemCostUpdate has run. IDs with no case change nothing.
	/// </summary>
	public void ItemCoatUpdate_by_Store(int i){
		switch (i) {

		case 14:
			// Compounding example: if ItemCostUpdate already left Apple at 22 and the stored level
			// is now 2, this gives 22 + 15.4 = 37.4, which rounds up to 38, not the 21 a fresh
			// recalculation would give.
			int level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Apple_Price = (int)Mathf.Ceil(Apple_Price + (Apple_Price * Upgrade_Factor));
			break;
		case 4:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;

			} else if (level == 2) {
				Upgrade_Factor = 0.7f;;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Bacon_Price = (int)Mathf.Ceil(Bacon_Price + (Bacon_Price * Upgrade_Factor));
			break;
		case 7:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Beef_Price = (int)Mathf.Ceil(Beef_Price + (Beef_Price * Upgrade_Factor));
			break;
		case 15:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;

			} else if (level == 2) {
				Upgrade_Factor = 0.7f;

			} else if (level == 3) {
				Upgrade_Factor = 0.6f;

			}else
				Upgrade_Factor=0f;
			Blueberry_Price = (int)Mathf.Ceil(Blueberry_Price + (Blueberry_Price * Upgrade_Factor));
			break;
		case 16:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;

			} else if (level == 2) {
				Upgrade_Factor = 0.7f;

			} else if (level == 3) {
				Upgrade_Factor = 0.6f;

			}else
				Upgrade_Factor=0f;
			Bnana_Price = (int)Mathf.Ceil(Bnana_Price + (Bnana_Price * Upgrade_Factor));
			break;
		case 10:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			// Bread base 2 at level 1 gives 2 + 1.6 = 3.6, which rounds up to 4.
			Bread_Price = (int)Mathf.Ceil(Bread_Price + (Bread_Price * Upgrade_Factor));
			break;
		case 8:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Bun_Price = (int)Mathf.Ceil(Bun_Price + (Bun_Price * Upgrade_Factor));
			break;
		case 19:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Cereals_Price = (int)Mathf.Ceil(Cereals_Price + (Cereals_Price * Upgrade_Factor));
			break;
		case 18:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Cheese_Price = (int)Mathf.Ceil(Cheese_Price + (Cheese_Price * Upgrade_Factor));
			break;
		case 29:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Donut_Price = (int)Mathf.Ceil(Donut_Price + (Donut_Price * Upgrade_Factor));
			break;
		case 3:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Egg_Price = (int)Mathf.Ceil(Egg_Price + (Egg_Price * Upgrade_Factor));
			break;
		case 9:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Flour_Price = (int)Mathf.Ceil(Flour_Price + (Flour_Price * Upgrade_Factor));
			break;
		case 24:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Grilled_bread_Price = (int)Mathf.Ceil(Grilled_bread_Price + (Grilled_bread_Price * Upgrade_Factor));
			break;
		case 1:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Lettuce_Price = (int)Mathf.Ceil(Lettuce_Price + (Lettuce_Price * Upgrade_Factor));
			break;
		case 11:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Meat_Price = (int)Mathf.Ceil(Meat_Price + (Meat_Price * Upgrade_Factor));
			break;
		case 13:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Milk_Price = (int)Mathf.Ceil(Milk_Price + (Milk_Price * Upgrade_Factor));
			break;
		case 22:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Mozzarella_Price = (int)Mathf.Ceil(Mozzarella_Price + (Mozzarella_Price * Upgrade_Factor));
			break;
		case 25:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;

			} else if (level == 2) {
				Upgrade_Factor = 0.7f;

			} else if (level == 3) {
				Upgrade_Factor = 0.6f;

			}else
				Upgrade_Factor=0f;
			Olive_Oil_Price = (int)Mathf.Ceil(Olive_Oil_Price + (Olive_Oil_Price * Upgrade_Factor));
			break;
		case 6:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Onion_Price = (int)Mathf.Ceil(Onion_Price + (Onion_Price * Upgrade_Factor));
			break;
		case 23:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Pasta_Price = (int)Mathf.Ceil(Pasta_Price + (Pasta_Price * Upgrade_Factor));
			break;
		case 26:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Pesto_Sauce_Price = (int)Mathf.Ceil(Pesto_Sauce_Price + (Pesto_Sauce_Price * Upgrade_Factor));
			break;
		case 27:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Pizza_crust_Price = (int)Mathf.Ceil(Pizza_crust_Price + (Pizza_crust_Price * Upgrade_Factor));
			break;
		case 5:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Potato_Price = (int)Mathf.Ceil(Potato_Price + (Potato_Price * Upgrade_Factor));
			break;
		case 17:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Sausage_Price = (int)Mathf.Ceil(Sausage_Price + (Sausage_Price * Upgrade_Factor));
			break;
		case 20:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Spaghetti_Price = (int)Mathf.Ceil(Spaghetti_Price + (Spaghetti_Price * Upgrade_Factor));
			break;
		case 2:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			Tomato_Price = (int)Mathf.Ceil(Tomato_Price + (Tomato_Price * Upgrade_Factor));
			break;
		case 21:
			level = gamedata.LoadFoodUpgrade_Level(i.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.8f;
			} else if (level == 2) {
				Upgrade_Factor = 0.7f;
			} else if (level == 3) {
				Upgrade_Factor = 0.6f;
			}else
				Upgrade_Factor=0f;
			// This is the last food case. An ID outside the handled set falls out of the switch
			// with every price unchanged.
			TomatoSauce_Price = (int)Mathf.Ceil(TomatoSauce_Price + (TomatoSauce_Price * Upgrade_Factor));
			break;
		} 
	}
	/// <summary>
	/// Machine counterpart of ItemCoatUpdate_by_Store. It scales only the charge for the given id,
	/// using the utensil factor table (level 1 gives 0.5, level 2 gives 0.9, otherwise 0), on top
	/// of its current value and with no reset. It also depends on gamedata already being assigned
	/// by ItemCostUpdate.
	/// </summary>
	public void MachinePrice_Update_By_Store(int id){
		switch (id) {

		case 101:
			int level = gamedata.LoadUtensil_Upgrade (id.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.5f;
			} else if (level == 2) {
				Upgrade_Factor = 0.9f;
			}else
				Upgrade_Factor=0f;
			// Compounding example: a pan charge already raised to 15 goes to 15 + 13.5 = 28.5 at
			// level 2, which rounds up to 29.
			Pan_SCharge = (int)Mathf.Ceil(Pan_SCharge + (Pan_SCharge * Upgrade_Factor));
			break;

		case 102:
			level = gamedata.LoadUtensil_Upgrade (id.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.5f;
			} else if (level == 2) {
				Upgrade_Factor = 0.9f;
			}else
				Upgrade_Factor=0f;
			WaterBoiler_SCharge = (int)Mathf.Ceil(WaterBoiler_SCharge + (WaterBoiler_SCharge * Upgrade_Factor));
			break;
		case 103:
			level = gamedata.LoadUtensil_Upgrade (id.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.5f;

			} else if (level == 2) {
				Upgrade_Factor = 0.9f;

			}else
				Upgrade_Factor=0f;
			ChoppingBoard_SCharge = (int)Mathf.Ceil(ChoppingBoard_SCharge + (ChoppingBoard_SCharge * Upgrade_Factor));
			break;
		case 104:
			level = gamedata.LoadUtensil_Upgrade (id.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.5f;
			} else if (level == 2) {
				Upgrade_Factor = 0.9f;

			}else
				Upgrade_Factor=0f;
			Oven_SCharge = (int)Mathf.Ceil(Oven_SCharge + (Oven_SCharge * Upgrade_Factor));
			break;

		case 105:
			level = gamedata.LoadUtensil_Upgrade (id.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.5f;
			} else if (level == 2) {
				Upgrade_Factor = 0.9f;
			}else
				Upgrade_Factor=0f;
			MixingMachine_SCharge = (int)Mathf.Ceil(MixingMachine_SCharge + (MixingMachine_SCharge * Upgrade_Factor));
			break;

		case 107:
			level = gamedata.LoadUtensil_Upgrade (id.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.5f;

			} else if (level == 2) {
				Upgrade_Factor = 0.9f;
			}else
				Upgrade_Factor=0f;
			MixingBoard_SCharge = (int)Mathf.Ceil(MixingBoard_SCharge + (MixingBoard_SCharge * Upgrade_Factor));
			break;
		case 106:
			level = gamedata.LoadUtensil_Upgrade (id.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.5f;

			} else if (level == 2) {
				Upgrade_Factor = 0.9f;
			}else
				Upgrade_Factor=0f;
			MixingBowl_SCharge = (int)Mathf.Ceil(MixingBowl_SCharge + (MixingBowl_SCharge * Upgrade_Factor));
			break;
		case 110:
			level = gamedata.LoadUtensil_Upgrade (id.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.5f;
			} else if (level == 2) {
				Upgrade_Factor = 0.9f;

			}else
				Upgrade_Factor=0f;
			Toaster_SCharge = (int)Mathf.Ceil(Toaster_SCharge + (Toaster_SCharge * Upgrade_Factor));
			break;
		case 108:
			level = gamedata.LoadUtensil_Upgrade (id.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.5f;
			} else if (level == 2) {
				Upgrade_Factor = 0.9f;
			}else
				Upgrade_Factor=0f;
			// Storage stays 0 here as well, since scaling a zero charge by any factor yields 0.
			Storage_SCharge = (int)Mathf.Ceil(Storage_SCharge + (Storage_SCharge * Upgrade_Factor));
			break;
		case 109:
			level = gamedata.LoadUtensil_Upgrade (id.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.5f;
			} else if (level == 2) {
				Upgrade_Factor = 0.9f;
			}else
				Upgrade_Factor=0f;
			WaffleMachine_SCharge = (int)Mathf.Ceil(WaffleMachine_SCharge + (WaffleMachine_SCharge * Upgrade_Factor));
			break;
		case 111:
			level = gamedata.LoadUtensil_Upgrade (id.ToString ());
			if (level == 1) {
				Upgrade_Factor = 0.5f;
			} else if (level == 2) {
				Upgrade_Factor = 0.9f;
			}else
				Upgrade_Factor=0f;
			// Last machine case. Any id not listed, including one from the food range, leaves
			// every charge as it was.
			SaucePan_SCharge = (int)Mathf.Ceil(SaucePan_SCharge + (SaucePan_SCharge * Upgrade_Factor));
			break;
		}

	}
	// Update is called once per frame
	void Update () {

	}

}
