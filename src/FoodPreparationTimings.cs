/*
 * Gives each cooking station its preparation timings, chosen from the station's own GameObject
 * name. At Start the name is read as an integer id and passed to Item_Timings. Item_Timings writes
 * a fixed set of the public float fields for that id. Other scripts can then read the fields off
 * the component. Fields that the matched case does not name are never touched, so they keep
 * whatever value they already held.
 */
using UnityEngine;

public class FoodPreparationTimings : MonoBehaviour {

	/// <summary>
	/// Raw ingredient timings. Item_Timings writes only the fields named in its matched case; the
	/// rest keep their Inspector value, or 0 if none was set.
	/// </summary>
	public float  Lettuce_time;
	public float Tomato_time;
	public float Egg_time;
	public float Bacon_time;
	public float Potato_time;
	public float  Onion_time;
	public float Milk_time;
	public float Beef_time;
	public float  Bun_time;

	public float  Flour_time;
	public float  Banana_time;
	public float Apple_time;
	public float Blueberry_time;
	public float Bread_time;
	public float Cheese_time;
	public float  Cereal_time;
	public float  Spaghetti_time;
	public float  TomatoSauce_time;
	public float  PestoSauce_time;
	public float  OliveOil_time;
	public float Mozarella_time;
	public float Pasta_time;
	public float PizzaCrust_time;
	public float Sausage_time;
	public float Meat_time;
	public float Calzone_time;

	/// <summary>
	/// Timings for prepared or combined items, filled the same way as the raw fields above; a
	/// station whose case omits one of these leaves it as it was.
	/// </summary>
	public float Rw_EOTMixedSolution_time;
	public float Rw_ChoppedPotato_time;
	public float  Rw_FriedBeef_time;
	public float Rw_ChoppedOnion_time;
	public float Rw_MixedRecipe_time;
	public float Rw_PoacdEToast_time;
	public float Rw_mixedEggCheese_time;
	public float Rw_CerealMilk_time;
	public float Rw_FrenchToast_time;
	public float Rw_BoiledSpaghetti_time;
	public float Rw_MarinaraSauce_time;
	public float Rw_CheeseBase_time;
	public float Rw_CuttingTomato_time;
	public float Rw_MixedHashBowl_time;
	public float Rw_PancakeRawMixed_time;
	public float Rw_RawBerryPancake_time;
	public float Rw_Pasta_time;
	public float Rw_RawBananaPancake_time;
	public float Rw_BasePepperoni_time;
	public float Rw_MargheritaBase_time;
	public float Rw_BaseCalzonePepperoni_time;
	public float Rw_GenoveseBase_time;
	public float Rw_FriedEgg_time;
	public float Rw_Loaf_time;
	public float Rw_FriedBacon_time;
	public float Rw_MixedBerryBowl_time;
	public float Rw_MixedBananaBowl_time;
	public float Rw_ChoppedTomato_time;
	public float Rw_BoiledEgg_time;
	public float Rw_Toast_time;

	public float Rw_Banana_Waffle2_time;
	public float Rw_Waffle_time;
	public float Rw_Blueberry_Waffle2_time;



	// Use this for initialization
	void Start () {
		// The object's name must be an integer string such as "104". For any other name, such as
		// "Stove", int.Parse throws FormatException and no timings are set.
		Item_Timings(int.Parse(gameObject.name));
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Sets the timings for one station id by assignment only, never clearing. If it is called
	/// twice with different ids, the fields become the union of both cases, and the later call wins
	/// wherever the two cases overlap.
	/// </summary>
	public void Item_Timings(int item_id)
	{
		// There is no default branch, so an id with no case, such as 108, returns without changing
		// any field.
		switch(item_id)
		{
		case 101: 
					Egg_time = 8;
					Bacon_time=9.0f;
					Beef_time = 13;
					Sausage_time = 12;
					Rw_ChoppedOnion_time = 9;
					Rw_PancakeRawMixed_time = 3;
					Rw_RawBerryPancake_time = 16;
					Rw_RawBananaPancake_time = 16;
					Rw_EOTMixedSolution_time = 9;
					Rw_MixedRecipe_time = 18;
					Rw_ChoppedPotato_time = 9;
					Rw_MixedBananaBowl_time = 5;
					Rw_MixedHashBowl_time = 10;
					Rw_mixedEggCheese_time = 8;
					Rw_MixedBerryBowl_time = 6;
					Rw_FrenchToast_time = 7;
			break;

		case 102: 
					Egg_time =11;
					Onion_time=6.0f;
					Pasta_time = 5;
					Tomato_time = 4;
					Spaghetti_time = 8;
			break;

		case 103: 
					Onion_time =9;
					Tomato_time=4.0f;
					Apple_time = 6;
					Potato_time = 7;
					Lettuce_time = 4;
					Blueberry_time=2;
					Banana_time=2;
			break;
		
		case 104: 
					Potato_time =8;
					Tomato_time=12.0f;
					Calzone_time = 10;
					Rw_GenoveseBase_time=10;
					Rw_CheeseBase_time=8;

					Bread_time = 7;
					Rw_BasePepperoni_time=14;
					Rw_ChoppedTomato_time=5;
					Rw_CheeseBase_time = 8;
					Rw_Loaf_time=10;
					Rw_MargheritaBase_time = 8;
			break;

		case 105: 
					Egg_time =3;
					Onion_time=5.0f;
					Tomato_time = 3;
					Apple_time = 14;
					Potato_time = 12;
					Milk_time = 2;
					Flour_time=3;
					Rw_GenoveseBase_time=12;
					Milk_time = 2;
					Flour_time = 3;
					Rw_CheeseBase_time=5;
					Rw_Loaf_time = 13;
			break;

		case 107: 

						Tomato_time=6;
						Sausage_time=5;
						Lettuce_time=3;
						Bread_time= 1;
						Rw_FriedEgg_time = 2;
						Rw_ChoppedOnion_time= 4;
						Rw_FriedBacon_time=3;
						Rw_FriedBeef_time = 3;
						Bun_time=4;
						Milk_time=2;
						Blueberry_time=3;
						Banana_time = 4;
						TomatoSauce_time=3;
						PestoSauce_time=2;
						PizzaCrust_time = 5;
						Rw_ChoppedTomato_time=3;
						Mozarella_time=3;
						Cereal_time =4;
						Rw_BoiledSpaghetti_time = 6;
						Rw_MarinaraSauce_time=4;
						Rw_BoiledEgg_time=6;
						Rw_Toast_time = 6;
						// Rw_FriedBeef_time was already set to 3 earlier in this case; this later
						// assignment is the one that stays, leaving it at 2.
						Rw_FriedBeef_time = 2;

			break;

		// A switch matches cases by value, not by position, so listing 106 after 107 has no effect
		// on the result.
		case 106: 
						OliveOil_time=4;
						Banana_time=5;
						Rw_Pasta_time = 3;
						Rw_MarinaraSauce_time=5;
						PestoSauce_time=3;
						Mozarella_time=2;
						Cereal_time = 5;
						Lettuce_time=5;
						Bread_time = 2;
						Meat_time=4;
						Rw_ChoppedOnion_time= 2;
						Milk_time =4;
						Flour_time=7;
						Rw_PancakeRawMixed_time = 3;


						Blueberry_time = 5;
						Egg_time=3;

			break;
		case 110: 
						Bread_time=10;
			break;

		case 109: 
						Rw_MixedBananaBowl_time=5;
						Rw_EOTMixedSolution_time=5;
						Rw_MixedBerryBowl_time=5;
			break;

		case 111: 

						Onion_time=4;
						Tomato_time=3;
						TomatoSauce_time=10;
						Rw_Pasta_time = 3;
			break;


		}
	}
}
