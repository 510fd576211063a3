/*
 * Builds, for a requested dish id, an encoded preparation string, a total cost and a step-count
 * code, and stores all three under the id's decimal text in the dict, dict_cost_temp and
 * dict_Recipe collections of the AccessVariables component on the GameObject passed to
 * FoodPreparation. The public int constants are the dish ids that FoodPreparation switches on. The
 * Rw_ constants are the intermediate products that one step outputs and a later step takes as
 * input. Prices and service charges come from the Items_Price component under the GameData object,
 * which is looked up in Start and again on every FoodPreparation call.
 */
using UnityEngine;
public class FoodID : MonoBehaviour {

	/// <summary>
	/// Dish ids. Each is a case label in FoodPreparation, the last token of its own recipe string
	/// after ",=,", and, through ToString(), the key in all three collections. Case labels must
	/// stay distinct or the switch will not compile. Some dish ids also appear inside other dishes'
	/// recipes: Bacon, Fried_egg and Cereal_and_milk are outputs of a first step, and Banana and
	/// Apple are inputs.
	/// </summary>
	public const int American_fries = 62519;
	public const int Apple = 14;
	public const int Apple_sauce = 1575;
	public const int Bacon = 505;
	public const int Bacon_hamburger = 141454;
	public const int Banana = 16;
	public const int Banana_Pancakes = 29409483;
	public const int Banana_Waffles = 31738947;
	public const int Blueberry_pancakes = 29398777;
	public const int Blueberry_waffels = 31727393;
	public const int Bruschetta = 34736;
	public const int Caesar_Salad = 5406;
	public const int Caprese_Salad = 2675;
	public const int Cereal_and_banana = 376105;
	public const int Cereal_and_Bluebaries = 375998;
	public const int Cereal_and_milk = 3498;
	public const int Cheese_Omelette = 233411;
	public const int Cheese_Pizza = 790192;
	public const int Donut = 29;
	public const int Egg_benedict = 173233;
	public const int French_Toast = 289163;
	public const int Fried_egg = 404;
	public const int Fried_egg_sandwich = 44512;
	public const int Fruit_cup = 4738;
	public const int Garden_salad = 412;
	public const int Hamburger = 87526;
	public const int Hash_brown = 63731;
	public const int Indiana_omelette = 127361;
	public const int Meat_loaf = 8113768;
	public const int Minestrone_Soup = 272727;
	public const int Onion_rings = 7858305;
	public const int Pan_cakes = 275831;
	public const int Penne_with_Marinara_Sauce = 518446;
	public const int Pepperoni_Pizza = 734552;
	public const int Poached_egg = 408;
	public const int Roast_potato = 624;
	public const int Sausage = 1818;
	public const int Spaghetti_with_Marinara_Sauce = 490595;
	public const int Spaghetti_with_Pesto = 232083;
	public const int Toast = 1210;
	public const int Tomato_soup = 918;
	public const int Waffles = 297679;
	public const int calzone = 745680;
	public const int Penne_with_pesto = 262350;
	public const int Pizza_Margherita = 4039568;
	public const int Pizza_Genovese = 8624304;
	
	/// <summary>
	/// Intermediate ids. In a multi-step recipe, a step ends with ",=," plus an Rw_ id, and a later
	/// step lists that id among its inputs, which is how the steps chain. Several are shared:
	/// Rw_Waffle starts all six pancake and waffle dishes, and Rw_Onion_Ring1 starts Onion_rings,
	/// Meat_loaf and Pizza_Genovese. Rw_Fried_EggSandwich, Rw_Egg_Benedict1, Rw_Egg_Benedict2 and
	/// Rw_Cereal_Blueberry have the same values as Fried_egg, Poached_egg, Toast and
	/// Cereal_and_milk.
	/// </summary>
	public const int Rw_Indian_Omlette = 1260;
	public const int Rw_American_fries = 618;
	public const int Rw_Hamburger = 808;
	public const int Rw_Onion_Ring1 = 721;
	public const int Rw_Onion_Ring2 = 77804;
	public const int Rw_Fried_EggSandwich = 404;
	public const int Rw_Meat_Loaf2 = 78016;
	public const int Rw_Waffle = 2730;
	public const int Rw_Blueberry_Waffle2 = 291076;
	public const int Rw_Banana_Waffle2 = 291182;
	public const int Rw_Egg_Benedict1 = 408;
	public const int Rw_Egg_Benedict2 = 1210;
	public const int Rw_Cheese_Omlette = 2310;
	public const int Rw_Cereal_Blueberry = 3498;
	public const int Rw_HashBrown1 = 630;
	public const int Rw_FrenchToast = 2862;
	public const int Rw_Spaghati_Marinara1 = 2142;
	public const int Rw_Spaghati_Marinara2 = 2442;
	public const int Rw_MineStoneSoup = 2448;
	public const int Rw_Bruschetta = 309;
	public const int Rw_CheesePizza = 7597;
	public const int Rw_PepproniPizza = 7062;
	public const int Rw_Pizza_Margherita2 = 38841;
	public const int Rw_Calzone = 7169;
	public const int Rw_Pizza_Genovese2 = 82925;
	
	/// <summary>
	/// Reassigned from the GameObject passed on each FoodPreparation call, so the entries always go
	/// to the object from the most recent call.
	/// </summary>
	AccessVariables access_var;
	/// <summary>
	/// Source of every price and service charge that cost sums; it is refreshed at the start of
	/// each FoodPreparation call.
	/// </summary>
	Items_Price itemPrice;
	/// <summary>
	/// Holds the recipe string built by the matched case. It keeps its last value between calls and
	/// is left unchanged when food_id matches no case.
	/// </summary>
	string Temp_Value;
	/// <summary>
	/// Ends one preparation step and starts the next. The leading number of each dict_Recipe code
	/// equals how many times this token appears in that recipe string.
	/// </summary>
	string Line_Separator = ",|,";
	/// <summary>
	/// Joins the input ids of a single step. Several cases spell it out as ","+"_"+",", which
	/// produces the same text.
	/// </summary>
	string Plus = ",_,";
	/// <summary>
	/// Marks that the next token is the station number for the step, and it sits between the inputs
	/// and the ",=," output marker.
	/// </summary>
	string Machine = ",M,";
	/// <summary>
	/// Precedes the output id of a step: an Rw_ id or a reused dish id for inner steps, and the
	/// requested dish id for the last step.
	/// </summary>
	string Ready = ",=,";
	/// <summary>
	/// Sum of the ingredient prices and service charges that the matched case reads; it is stored
	/// as decimal text in dict_cost_temp.
	/// </summary>
	int cost;
	/// <summary>
	/// Caches Items_Price once. GameObject.Find returns null when no active object is named
	/// GameData, and a missing ItemPrice child also yields null, so either case makes the chained
	/// call throw.
	/// </summary>
	void Start () {

		itemPrice = GameObject.Find("GameData").transform.FindChild("ItemPrice").GetComponent<Items_Price>();
	}


	void Update () {
	
	}

	/// <summary>
	/// Encodes dish food_id into g's collections. Each case follows the same shape: build
	/// Temp_Value, sum cost, then Add the string, the cost text and the step code under
	/// food_id.ToString(). All writes use Add, so on a Dictionary an id already present on g throws
	/// instead of overwriting.
	/// </summary>
	public void FoodPreparation(int food_id, GameObject g)
	{
		// g must carry AccessVariables. GetComponent returns null otherwise, and the first Add
		// then throws, but only when food_id matches a case.
		access_var = g.GetComponent <AccessVariables > ();
		// Repeats the lookup from Start so this method still works when it is called on an
		// instance whose Start has not run yet.
		itemPrice = GameObject.Find("GameData").transform.FindChild("ItemPrice").GetComponent<Items_Price>();
		switch(food_id)
		{
		case Garden_salad:
			// Gives "2,_,1,M,103,=,412": input tokens 2 and 1 joined by Plus, the station number
			// after ",M,", and the dish id after ",=,".
			Temp_Value = "2"+","+"_"+","+"1"+","+"M"+","+"103"+","+"="+","+Garden_salad;
			cost=itemPrice.Tomato_Price+itemPrice.Lettuce_Price+itemPrice.ChoppingBoard_SCharge;
			// The same key goes into all three collections, so one dish's string, cost and step
			// code can be found together; 412 becomes "412".
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			// The first number counts the ",|," separators, and each following number gives one
			// step's input count. Here there are no separators and one step with 2 inputs. This
			// rule holds in every case below.
			access_var .dict_Recipe.Add( food_id.ToString(), "0_2" );
			break;
		case Fried_egg:
			// Gives "3,M,101,=,404". There is one input and one step, and the cost pairs one
			// ingredient price with one service charge.
			Temp_Value = "3"+",M,"+"101"+","+"="+","+Fried_egg;
			cost=itemPrice.Egg_Price+itemPrice.Pan_SCharge;
			
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_1" );
			break;
		case Bacon:
			Temp_Value = "4"+",M,"+"101"+","+"="+","+Bacon;		
			cost=itemPrice.Bacon_Price+itemPrice.Pan_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_1" );
			break;			
		case Roast_potato:
			Temp_Value = "5"+",M,"+"104"+","+"="+","+Roast_potato;		
			cost=itemPrice.Potato_Price+itemPrice.Oven_SCharge;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_1" );
			break;			
		case Tomato_soup:
			Temp_Value = "2"+","+"_"+","+"6"+",M,"+"102"+","+"="+","+Tomato_soup;		
			cost=itemPrice.Tomato_Price+itemPrice.Onion_Price+itemPrice.WaterBoiler_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_2" );
			break;			
		case Indiana_omelette:
			// Builds two steps: 3, 6 and 2 go through station 105 to Rw_Indian_Omlette, and that
			// output alone then goes through 101 to the dish. The result is
			// "...,=,1260,|,1260,M,101,=,127361", hence "1_3_1".
			Temp_Value = "3"+","+"_"+","+"6"+","+"_"+","+"2"+",M,"+"105"+","+"="+","+Rw_Indian_Omlette+Line_Separator+Rw_Indian_Omlette+",M,"+"101"+","+"="+","+Indiana_omelette;		
			// Charges one service fee for each of the two steps, alongside the three ingredient
			// prices.
			cost=itemPrice.Egg_Price+itemPrice.Onion_Price+itemPrice.Tomato_Price+itemPrice.MixingMachine_SCharge+itemPrice.Pan_SCharge;
			
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_3_1" );
			break;
		case American_fries:
			Temp_Value = "5"+",M,"+"103"+","+"="+","+Rw_American_fries+Line_Separator+Rw_American_fries+",M,"+"101"+","+"="+","+American_fries;		
			cost=itemPrice.Potato_Price+itemPrice.ChoppingBoard_SCharge+itemPrice.Pan_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_1_1" );
			break;
		case Apple:
			// Apple + "," concatenates rather than adds because one operand is a string, giving
			// "14,=,14". No station token is written and no service charge is added; Banana and
			// Donut use the same shape. Throughout, a string sits between any two int constants,
			// so no arithmetic sum enters the text.
			Temp_Value = Apple+","+"="+","+Apple;		
			cost=itemPrice.Apple_Price;

			
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_1" );
			break;
		case Apple_sauce:
			Temp_Value = Apple+",M,"+"105"+","+"="+","+Apple_sauce;		
			cost=itemPrice.Apple_Price+itemPrice.MixingMachine_SCharge;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_1" );
			break;
		case Bacon_hamburger:
			// Builds three steps: Bacon is made under its own dish id, 7 becomes Rw_Hamburger, and
			// the last step combines both outputs with 8. That is why the final step counts 3
			// inputs in "2_1_1_3".
			Temp_Value = "4"+",M,"+"101"+","+"="+","+Bacon+Line_Separator+
				"7"+",M,"+"101"+","+"="+","+Rw_Hamburger+Line_Separator+
				Bacon+Plus+Rw_Hamburger+Plus+
				"8"+",M,"+"107"+","+"="+","+Bacon_hamburger;		
			// Pan_SCharge is added twice because two separate steps each incur it.
			cost=itemPrice.Bacon_Price+itemPrice.Pan_SCharge+itemPrice.Beef_Price+itemPrice.Pan_SCharge+itemPrice.Bun_Price+itemPrice.MixingBoard_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "2_1_1_3" );
			break;
		case Banana:
			Temp_Value = Banana+","+"="+","+Banana;		
			cost=itemPrice.Bnana_Price;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_1" );
			break;
		case Blueberry_pancakes:
			// Shares the first step and its Rw_Waffle output with Pan_cakes and Waffles. Step two
			// joins Rw_Waffle with 15, and step three takes only the step-two output.
			Temp_Value = "13"+","+"_"+","+"3"+","+"_"+","+"9"+",M,"+"105"+","+"="+","+Rw_Waffle+Line_Separator+Rw_Waffle+Plus+"15"+",M,"+"106"+","+"="+","+Rw_Blueberry_Waffle2+Line_Separator+
				Rw_Blueberry_Waffle2+",M,"+"101"+","+"="+","+Blueberry_pancakes;		
			cost=itemPrice.Milk_Price+itemPrice.Egg_Price+itemPrice.Flour_Price+itemPrice.MixingMachine_SCharge+itemPrice.Blueberry_Price+itemPrice.MixingBowl_SCharge+itemPrice.Pan_SCharge;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "2_3_2_1" );
			break;
		case Banana_Pancakes:
			// Like Blueberry_pancakes, except that step two takes the Banana dish id in place of
			// 15. It differs from Banana_Waffles only in the last step's station (101 here, 109
			// there) and the matching service charge.
			Temp_Value = "13"+","+"_"+","+"3"+","+"_"+","+"9"+",M,"+"105"+","+"="+","+Rw_Waffle+Line_Separator+
				Banana+Plus+Rw_Waffle+
				",M,"+"106"+","+"="+","+Rw_Banana_Waffle2+Line_Separator+
				Rw_Banana_Waffle2+",M,"+"101"+","+"="+","+Banana_Pancakes;		
			cost=itemPrice.Milk_Price+itemPrice.Egg_Price+itemPrice.Flour_Price+itemPrice.MixingMachine_SCharge+itemPrice.Bnana_Price+itemPrice.MixingBowl_SCharge+itemPrice.Pan_SCharge;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "2_3_2_1" );
			break;
		case Banana_Waffles:
			Temp_Value = "13"+","+"_"+","+"3"+","+"_"+","+"9"+",M,"+"105"+","+"="+","+Rw_Waffle+Line_Separator+
				Banana+Plus+Rw_Waffle+
				",M,"+"106"+","+"="+","+Rw_Banana_Waffle2+Line_Separator+
				Rw_Banana_Waffle2+",M,"+"109"+","+"="+","+Banana_Waffles;		
			cost=itemPrice.Milk_Price+itemPrice.Egg_Price+itemPrice.Flour_Price+itemPrice.MixingMachine_SCharge+itemPrice.Bnana_Price+itemPrice.MixingBowl_SCharge+itemPrice.WaffleMachine_SCharge;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "2_3_2_1" );
			break;
		case Onion_rings:
			// Onion->721 721+9+3->Onion_Ring2  Onion_Ring2->Onion_rings  
			Temp_Value = "6"+",M,"+"103"+","+"="+","+Rw_Onion_Ring1+Line_Separator+
				Rw_Onion_Ring1+Plus+"9"+Plus+"3"+",M,"+"106"+","+"="+","+Rw_Onion_Ring2+Line_Separator+
				Rw_Onion_Ring2+",M,"+"101"+","+"="+","+Onion_rings;		
			cost=itemPrice.Onion_Price+itemPrice.ChoppingBoard_SCharge+itemPrice.Flour_Price+itemPrice.Egg_Price+itemPrice.MixingBowl_SCharge+itemPrice.Pan_SCharge;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			// The chain written above gives step input counts of 1, 3 and 1 after two separators.
			access_var .dict_Recipe.Add( food_id.ToString(), "2_1_3_1" );
			break;
		case Blueberry_waffels:
			Temp_Value = "13"+","+"_"+","+"3"+","+"_"+","+"9"+",M,"+"105"+","+"="+","+Rw_Waffle+Line_Separator+
				Rw_Waffle+Plus+"15"+",M,"+"106"+","+"="+","+Rw_Blueberry_Waffle2+Line_Separator+
				Rw_Blueberry_Waffle2+",M,"+"109"+","+"="+","+Blueberry_waffels;		
			cost=itemPrice.Milk_Price+itemPrice.Egg_Price+itemPrice.Flour_Price+itemPrice.MixingMachine_SCharge+itemPrice.Blueberry_Price+itemPrice.MixingBowl_SCharge+itemPrice.WaffleMachine_SCharge;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "2_3_2_1" );
			break;
		case Bruschetta:
			Temp_Value = "2"+",M,"+"103"+","+"="+","+Rw_Bruschetta+Line_Separator+
				"24"+Plus+Rw_Bruschetta+",M,"+"104"+","+"="+","+Bruschetta;		
			cost=itemPrice.Tomato_Price+itemPrice.ChoppingBoard_SCharge+itemPrice.Grilled_bread_Price+itemPrice.Oven_SCharge;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_1_2" );
			break;
		case Caesar_Salad:
			// Uses a single step with three inputs joined by Plus and no separator, hence "0_3".
			Temp_Value = "1"+Plus+"24"+Plus+"25"+",M,"+"106"+","+"="+","+Caesar_Salad;		
			cost=itemPrice.Grilled_bread_Price+itemPrice.Lettuce_Price+itemPrice.Olive_Oil_Price+itemPrice.MixingBowl_SCharge;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_3" );
			break;
		case Caprese_Salad:
			Temp_Value = "2"+Plus+"22"+",M,"+"107"+","+"="+","+Caprese_Salad;		
			cost=itemPrice.Tomato_Price+itemPrice.Mozzarella_Price+itemPrice.MixingBoard_SCharge;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_2" );
			break;
		case Cereal_and_banana:
			// The step-one output is the Cereal_and_milk dish id itself, so the first step repeats
			// the whole Cereal_and_milk recipe. The Banana dish id is then added in step two.
			Temp_Value = "19"+Plus+"13"+",M,"+"106"+","+"="+","+Cereal_and_milk+Line_Separator+
				Cereal_and_milk+Plus+Banana+",M,"+"107"+","+"="+","+Cereal_and_banana;
			cost=itemPrice.Cereals_Price+itemPrice.Milk_Price+itemPrice.MixingBowl_SCharge+itemPrice.Bnana_Price+itemPrice.MixingBoard_SCharge;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_2_2" );
			break;
		case Cereal_and_Bluebaries:
			Temp_Value = "19"+Plus+"13"+",M,"+"106"+","+"="+","+Cereal_and_milk+Line_Separator+
				Cereal_and_milk+Plus+"15"+",M,"+"107"+","+"="+","+Cereal_and_Bluebaries;
			cost=itemPrice.Cereals_Price+itemPrice.Milk_Price+itemPrice.MixingBowl_SCharge+itemPrice.Blueberry_Price+itemPrice.MixingBoard_SCharge;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_2_2" );
			break;
		case Cereal_and_milk:
			Temp_Value = "19"+Plus+"13"+",M,"+"106"+","+"="+","+Cereal_and_milk;
			cost=itemPrice.Cereals_Price+itemPrice.Milk_Price+itemPrice.MixingBowl_SCharge;
			
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_2" );
			break;
		case Cheese_Omelette:
			Temp_Value = "3"+","+"_"+","+"18"+",M,"+"105"+","+"="+","+Rw_Cheese_Omlette+Line_Separator+
				Rw_Cheese_Omlette+",M,"+"101"+","+"="+","+Cheese_Omelette;		
			cost=itemPrice.Egg_Price+itemPrice.Cheese_Price+itemPrice.MixingMachine_SCharge+itemPrice.Pan_SCharge;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_2_1" );
			break;
		case Cheese_Pizza:
			// Pepperoni_Pizza differs only in having 17 in place of 22 and Sausage_Price in place
			// of Mozzarella_Price.
			Temp_Value = "27"+","+"_"+","+"21"+","+"_"+","+"22"+",M,"+"107"+","+"="+","+Rw_CheesePizza+Line_Separator+
				Rw_CheesePizza+",M,"+"104"+","+"="+","+Cheese_Pizza;		
			cost=itemPrice.Pizza_crust_Price+itemPrice.TomatoSauce_Price+itemPrice.Mozzarella_Price+itemPrice.
				MixingBoard_SCharge+itemPrice.Oven_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_3_1" );
			break;
		case Donut:
			Temp_Value = Donut+","+"="+","+Donut;		
			cost=itemPrice.Donut_Price;

			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_1" );
			break;
		case Egg_benedict:
			// Two independent single-input steps feed a third. Their outputs, Rw_Egg_Benedict1
			// (408) and Rw_Egg_Benedict2 (1210), have the same values as the Poached_egg and Toast
			// dish ids.
			Temp_Value = "3"+",M,"+"102"+","+"="+","+Rw_Egg_Benedict1+Line_Separator+
				"10"+",M,"+"110"+","+"="+","+Rw_Egg_Benedict2+Line_Separator+
				Rw_Egg_Benedict1+Plus+Rw_Egg_Benedict2+",M,"+"107"+","+"="+","+Egg_benedict;		
			cost=itemPrice.Egg_Price+itemPrice.WaterBoiler_SCharge+itemPrice.Bread_Price
				+itemPrice.Toaster_SCharge+itemPrice.MixingBoard_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "2_1_1_2" );
			break;
		case French_Toast:
			Temp_Value = "3"+Plus+"13"+Plus+"10"+",M,"+"106"+","+"="+","+Rw_FrenchToast+Line_Separator+
				Rw_FrenchToast+",M,"+"101"+","+"="+","+French_Toast;		
			cost=itemPrice.Egg_Price+itemPrice.Milk_Price+itemPrice.Bread_Price
				+itemPrice.MixingBowl_SCharge+itemPrice.Pan_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_3_1" );
			break;
		case Fried_egg_sandwich:
			// The step-one output is written with the Fried_egg dish id, which has the same value
			// as Rw_Fried_EggSandwich, and is then combined with 1 and 10.
			Temp_Value = "3"+",M,"+"101"+","+"="+","+Fried_egg+Line_Separator
				+Fried_egg+Plus+"1"+Plus+"10"+",M,"+"107"+","+"="+","+Fried_egg_sandwich;		
			cost=itemPrice.Egg_Price+itemPrice.Pan_SCharge+itemPrice.Lettuce_Price
				+itemPrice.Bread_Price+itemPrice.MixingBoard_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_1_3" );
			break;
		case Fruit_cup:
			// Mixes two dish ids, Banana and Apple, with the bare input 15 in one step.
			Temp_Value = Banana+Plus+Apple+Plus+"15"+",M,"+"103"+","+"="+","+Fruit_cup;		
			cost=itemPrice.Bnana_Price+itemPrice.Apple_Price+itemPrice.Blueberry_Price
				+itemPrice.ChoppingBoard_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_3" );
			break;
		case Hamburger:
			Temp_Value = "7"+",M,"+"101"+","+"="+","+Rw_Hamburger+Line_Separator+
				Rw_Hamburger+Plus+"1"+Plus+"8"+",M,"+"107"+","+"="+","+Hamburger;		
			cost=itemPrice.Beef_Price+itemPrice.Pan_SCharge+itemPrice.Lettuce_Price
				+itemPrice.Bun_Price+itemPrice.MixingBoard_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_1_3" );
			break;
		case Hash_brown:
			Temp_Value = "5"+",M,"+"105"+","+"="+","+Rw_HashBrown1+Line_Separator+
				Rw_HashBrown1+",M,"+"101"+","+"="+","+Hash_brown;		
			cost=itemPrice.Potato_Price+itemPrice.MixingMachine_SCharge
				+itemPrice.Pan_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_1_1" );
			break;
		case Meat_loaf:
			// Reuses Onion_rings' first step and its Rw_Onion_Ring1 output. Step two adds 11 and
			// 3, and the final step uses 104 in place of 101.
			Temp_Value = "6"+",M,"+"103"+","+"="+","+Rw_Onion_Ring1+Line_Separator+
				Rw_Onion_Ring1+Plus+"11"+Plus+"3"+",M,"+"106"+","+"="+","+Rw_Meat_Loaf2+Line_Separator+
				Rw_Meat_Loaf2+",M,"+"104"+","+"="+","+Meat_loaf;		
			cost=itemPrice.Onion_Price+itemPrice.ChoppingBoard_SCharge+itemPrice.Meat_Price
				+itemPrice.Egg_Price+itemPrice.MixingBowl_SCharge+itemPrice.Oven_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "2_1_3_1" );
			break;
		case Minestrone_Soup:
			// In step two the intermediate comes last among the inputs. Input order within a step
			// varies between cases.
			Temp_Value = "23"+",M,"+"102"+","+"="+","+Rw_MineStoneSoup+Line_Separator+
				"2"+Plus+"6"+Plus+Rw_MineStoneSoup+",M,"+"111"+","+"="+","+Minestrone_Soup;		
			cost=itemPrice.Pasta_Price+itemPrice.WaterBoiler_SCharge+itemPrice.Tomato_Price
				+itemPrice.Onion_Price+itemPrice.SaucePan_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_1_3" );
			break;
		case Pan_cakes:
			Temp_Value = "13"+Plus+"3"+Plus+"9"+",M,"+"105"+","+"="+","+Rw_Waffle+Line_Separator+
				Rw_Waffle+",M,"+"101"+","+"="+","+Pan_cakes;		
			cost=itemPrice.Milk_Price+itemPrice.Egg_Price+itemPrice.Flour_Price
				+itemPrice.MixingMachine_SCharge+itemPrice.Pan_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_3_1" );
			break;
		case Penne_with_Marinara_Sauce:
			// Step one is shared with Minestrone_Soup and Penne_with_pesto through
			// Rw_MineStoneSoup. Step two is shared with Spaghetti_with_Marinara_Sauce through
			// Rw_Spaghati_Marinara2, and the third step combines both outputs.
			Temp_Value = "23"+",M,"+"102"+","+"="+","+Rw_MineStoneSoup+Line_Separator+
				"21"+",M,"+"111"+","+"="+","+Rw_Spaghati_Marinara2+Line_Separator+
				Rw_MineStoneSoup+Plus+Rw_Spaghati_Marinara2+",M,"+"106"+","+"="+","+Penne_with_Marinara_Sauce;		
			cost=itemPrice.Pasta_Price+itemPrice.WaterBoiler_SCharge+itemPrice.TomatoSauce_Price
				+itemPrice.SaucePan_SCharge+itemPrice.MixingBowl_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "2_1_1_2" );
			break;
		case Pepperoni_Pizza:
			Temp_Value = "27"+","+"_"+","+"21"+","+"_"+","+"17"+",M,"+"107"+","+"="+","+Rw_PepproniPizza+Line_Separator+
				Rw_PepproniPizza+",M,"+"104"+","+"="+","+Pepperoni_Pizza;		
			cost=itemPrice.Pizza_crust_Price+itemPrice.TomatoSauce_Price+itemPrice.Sausage_Price+itemPrice.
				MixingBoard_SCharge+itemPrice.Oven_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_3_1" );
			break;
		case Poached_egg:
			Temp_Value = "3"+",M,"+"102"+","+"="+","+Poached_egg;		
			cost=itemPrice.Egg_Price+itemPrice.WaterBoiler_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_1" );
			break;
		case Sausage:
			Temp_Value = "17"+",M,"+"101"+","+"="+","+Sausage;		
			cost=itemPrice.Sausage_Price+itemPrice.Pan_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_1" );
			break;
		case Spaghetti_with_Marinara_Sauce:
			Temp_Value = "20"+",M,"+"102"+","+"="+","+Rw_Spaghati_Marinara1+Line_Separator+
				"21"+",M,"+"111"+","+"="+","+Rw_Spaghati_Marinara2+Line_Separator+
				Rw_Spaghati_Marinara1+Plus+Rw_Spaghati_Marinara2+",M,"+"107"+","+"="+","+Spaghetti_with_Marinara_Sauce;		
			cost=itemPrice.Spaghetti_Price+itemPrice.WaterBoiler_SCharge+itemPrice.TomatoSauce_Price
				+itemPrice.SaucePan_SCharge+itemPrice.MixingBoard_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "2_1_1_2" );
			break;
		case Spaghetti_with_Pesto:
			// Matches the first step of Spaghetti_with_Marinara_Sauce, then mixes its output with
			// 26 instead of building a second intermediate.
			Temp_Value = "20"+",M,"+"102"+","+"="+","+Rw_Spaghati_Marinara1+Line_Separator+
				Rw_Spaghati_Marinara1+Plus+"26"+",M,"+"107"+","+"="+","+Spaghetti_with_Pesto;		
			cost=itemPrice.Spaghetti_Price+itemPrice.WaterBoiler_SCharge+itemPrice.Pesto_Sauce_Price
				+itemPrice.MixingBoard_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_1_2" );
			break;
		case Toast:
			Temp_Value = "10"+",M,"+"110"+","+"="+","+Toast;		
			cost=itemPrice.Bread_Price+itemPrice.Toaster_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "0_1" );
			break;
		case Waffles:
			Temp_Value = "13"+Plus+"3"+Plus+"9"+",M,"+"105"+","+"="+","+Rw_Waffle+Line_Separator+
				Rw_Waffle+",M,"+"109"+","+"="+","+Waffles;		
			cost=itemPrice.Milk_Price+itemPrice.Egg_Price+itemPrice.Flour_Price
				+itemPrice.MixingMachine_SCharge+itemPrice.WaffleMachine_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_3_1" );
			break;
		case calzone:
			// Uses a single mixing step of three inputs, then one more step on Rw_Calzone. The one
			// separator gives the leading 1 of "1_3_1".
			Temp_Value = "27"+Plus+"17"+Plus+"22"+",M,"+"107"+","+"="+","+Rw_Calzone+Line_Separator+
				Rw_Calzone+",M,"+"104"+","+"="+","+calzone;					
			cost=itemPrice.Pizza_crust_Price+itemPrice.Sausage_Price+itemPrice.Mozzarella_Price+itemPrice.
				MixingBoard_SCharge+itemPrice.Oven_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_3_1" );
			break;
		case Penne_with_pesto:
			Temp_Value = "23"+",M,"+"102"+","+"="+","+Rw_MineStoneSoup+Line_Separator+
				Rw_MineStoneSoup+Plus+"26"+",M,"+"106"+","+"="+","+Penne_with_pesto;		
			cost=itemPrice.Pasta_Price+itemPrice.WaterBoiler_SCharge+itemPrice.Pesto_Sauce_Price
				+itemPrice.MixingBowl_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "1_1_2" );
			break;
		case Pizza_Margherita:
			// Starts with the same first step as Bruschetta and reuses its Rw_Bruschetta output as
			// an input to the middle step.
			Temp_Value = "2"+",M,"+"103"+","+"="+","+Rw_Bruschetta+Line_Separator+
				Rw_Bruschetta+Plus+"27"+Plus+"26"+",M,"+"107"+","+"="+","+Rw_Pizza_Margherita2+Line_Separator+
				Rw_Pizza_Margherita2+",M,"+"104"+","+"="+","+Pizza_Margherita;		
			cost=itemPrice.Tomato_Price+itemPrice.ChoppingBoard_SCharge+itemPrice.Pizza_crust_Price+
				itemPrice.Pesto_Sauce_Price+itemPrice.MixingBoard_SCharge+itemPrice.Oven_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "2_1_3_1" );
			break;
		case Pizza_Genovese:
			// Built like Pizza_Margherita but starting from Onion_rings' first step. Both have the
			// step code "2_1_3_1", and their costs differ only by Onion_Price versus Tomato_Price.
			Temp_Value = "6"+",M,"+"103"+","+"="+","+Rw_Onion_Ring1+Line_Separator+
				"27"+Plus+Rw_Onion_Ring1+Plus+"26"+",M,"+"107"+","+"="+","+Rw_Pizza_Genovese2+Line_Separator+
				Rw_Pizza_Genovese2+",M,"+"104"+","+"="+","+Pizza_Genovese;		
			cost=itemPrice.Onion_Price+itemPrice.ChoppingBoard_SCharge+itemPrice.Pizza_crust_Price+
				itemPrice.Pesto_Sauce_Price+itemPrice.MixingBoard_SCharge+itemPrice.Oven_SCharge;
			access_var .dict.Add( food_id.ToString(), Temp_Value );
			access_var .dict_cost_temp.Add( food_id.ToString(), cost.ToString() );
			access_var .dict_Recipe.Add( food_id.ToString(), "2_1_3_1" );
			// This is the last case. An id with no matching case leaves the switch without writing
			// anything.
			break;
		}
	}
}
