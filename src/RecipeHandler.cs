/*
 * Fills a recipe panel from a list of sprite ids. RecipeInitializeList hides every block and
 * prompt, resets the counters, then passes each id to RecipeDisplay in order. RecipeDisplay looks
 * up the order's layout string in the AccessVariables recipe dictionary and picks the block given
 * by Seprator and that block's layout type. It then places the id into the next item, machine or
 * recipe slot, as tracked by index and Item_Index. Once a block's recipe image is set, Seprator
 * moves on to the next block, and each call ends by setting the title text through Recipe_name.
 */
using UnityEngine;
using UnityEngine.UI;

public class RecipeHandler : MonoBehaviour {
	
	AccessVariables access_var;

	/// <summary>
	/// Indexed by Seprator. RecipeInitializeList touches entries 0, 1 and 2, so the array needs at
	/// least three.
	/// </summary>
	public Blocks[] block;
	/// <summary>
	/// Single-image panel shown instead of the rows for order ids "16", "14" and "29".
	/// </summary>
	public GameObject block_4;
	public Image block_4_item, block_4_Recipe;
	public Image final_recipe;
	public Text final_recipe_name;
	/// <summary>
	/// Index of the block row being filled. It starts at 0 for each list and rises by one each time
	/// a row's recipe image is placed.
	/// </summary>
	int Seprator;

	GameData gamedata;
	/// <summary>
	/// Next free slot in the current row's Item array. It is cleared together with index when a row
	/// is finished.
	/// </summary>
	int Item_Index;
	int jj;
	/// <summary>
	/// Step within the current row. The layout's item count decides where the machine and recipe
	/// steps fall: in set1, item at 0, machine at 1, recipe at 2; in set2, items at 0 and 1,
	/// machine at 2, recipe at 3; in set3, items at 0 to 2, machine at 3, recipe at 4.
	/// RecipeInitializeList does not clear it; it returns to 0 only after a recipe image is placed.
	/// </summary>
	int index;
	/// <summary>
	/// Upgrade level read from GameData for the current machine id. It picks the sprite folder for
	/// the machine image.
	/// </summary>
	int MacUpgradeLevel;

	/// <summary>
	/// One row of the panel with three alternative layouts. Only the layout named by the row's type
	/// digit gets its prompt shown.
	/// </summary>
	[System.Serializable]
	public class Blocks {
		public GameObject Block;
		public Set1 set1;
		public Set2 set2;
		public Set3 set3;
	}

	[System.Serializable]
	public class Set1 {
		public GameObject Set1_Prompt;
		public Image[] Item;
		public Image Arrow1_Image;
		public Image Machine_Image;
		public Image Arrow2_Image;
		public Image Recipe_Image;
	}

	[System.Serializable]
	public class Set2 {
		public GameObject Set2_Prompt;
		public Image[] Item;
		public Image Plus_Image;
		public Image Arrow1_Image;
		public Image Machine_Image;
		public Image Arrow2_Image;
		public Image Recipe_Image;
	}

	[System.Serializable]
	public class Set3 {
		public GameObject Set3_Prompt;
		public Image[] Item;
		public Image Plus_Image;
		public Image Arrow1_Image;
		public Image Machine_Image;
		public Image Arrow2_Image;
		public Image Recipe_Image;
	}

	
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update ()
	{

	}



	/// <summary>
	/// Expects sprite_id in display order: for each row, the items, then the machine, then the
	/// recipe, with marker tokens allowed in between. PositionController and GameData are found by
	/// name on every call, so both must exist in the scene.
	/// </summary>
	public void RecipeInitializeList(string[] sprite_id, string order_ID){

		access_var = GameObject.Find ("PositionController").GetComponent<AccessVariables>();

		gamedata = GameObject.Find("GameData").GetComponent<GameData>();
		
		// Resetting these first makes a new list start at row 0, slot 0. The field index keeps
		// whatever value a previous list left.
		Seprator = 0;

		// Hide all rows and prompts here; RecipeDisplay later shows only the ones the layout
		// string asks for.
		block [0].Block.SetActive (false);
		block [1].Block.SetActive (false);
		block [2].Block.SetActive (false);

		block_4.SetActive (false);

		block [0].set1.Set1_Prompt.SetActive (false);
		block [0].set2.Set2_Prompt.SetActive (false);
		block [0].set3.Set3_Prompt.SetActive (false);
		
		block [1].set1.Set1_Prompt.SetActive (false);
		block [1].set2.Set2_Prompt.SetActive (false);
		block [1].set3.Set3_Prompt.SetActive (false);
		
		block [2].set1.Set1_Prompt.SetActive (false);
		block [2].set2.Set2_Prompt.SetActive (false);
		block [2].set3.Set3_Prompt.SetActive (false);

		Item_Index = 0;
		jj = 0;
		

		// Each id is handled by a separate call. The fields Seprator, index and Item_Index carry
		// progress from one call to the next.
		for (int i = 0; i < sprite_id.Length; i++) {
		
			RecipeDisplay(sprite_id[i], order_ID);
		}
	}

	//==================================
	//==Function: Display sprite image=== 
	//==================================

	void RecipeDisplay(string id, string order_ID)
	{

		// These three orders use block_4 instead of the rows, and take all three sprites from
		// order_ID rather than from id.
		if (order_ID == "16" || order_ID == "14" || order_ID == "29") 
		{

			block_4.SetActive (true);
			// block_4_item and block_4_Recipe both get the same sprite.
			block_4_item.sprite = Resources.Load<Sprite> ("Food objects/" + order_ID);
			block_4_Recipe.sprite = Resources.Load<Sprite> ("Food objects/" + order_ID);
			final_recipe.sprite = Resources.Load<Sprite> ("BookImages/" + order_ID);
		}

		else {	

			block_4.SetActive (false);

			// The layout string is split on '_'. Element 0 is compared with Seprator, and element
			// Seprator+1 gives the layout type of that row. For "1_2_3": row 0 uses set2, row 1
			// uses set3, and once Seprator reaches 2 the check below is true and processing stops.
			string[] splitArray = access_var.dict_Recipe [order_ID].Split (new char[]{ '_' });

			if (Seprator > int.Parse (splitArray [0])) {

				// Returning here also skips the Recipe_name call at the end of the method.
				return;
			} else {

				int i = Seprator;

				// y selects the layout with 1, 2 or 3 ingredient slots. Any other value shows the
				// row but fills nothing.
				int y = int.Parse (splitArray [i + 1]);

				// The row is shown even when the current id is a marker token.
				block [i].Block.SetActive (true);


				if (y == 1) {
					
					block [i].set1.Set1_Prompt.SetActive (true);
					
					// The tokens "_", "M", "=" and "|" only show the row's prompt; they fill no
					// slot and do not advance index. The other two layouts apply the same rule.
					if (id != "_" && id != "M" && id != "=" && id != "|") {
						
						if (index == 0) {

							// If the slot array is already full, the id is dropped and index does
							// not move, so the next id is also treated as an ingredient.
							if (Item_Index < block [i].set1.Item.Length) {
								
								block [i].set1.Item [Item_Index].sprite = Resources.Load<Sprite> ("Food objects/" + id);
								block [i].set1.Item [Item_Index].SetNativeSize ();
								// The native size divided by 2.5 becomes the displayed size.
								block [i].set1.Item [Item_Index].rectTransform.sizeDelta = new Vector2 (block [i].set1.Item [Item_Index].rectTransform.rect.width / 2.5f, block [i].set1.Item [Item_Index].rectTransform.rect.height / 2.5f);
								
								float width = block [i].set1.Item [Item_Index].rectTransform.sizeDelta.x;
								float height = block [i].set1.Item [Item_Index].rectTransform.sizeDelta.y;
								
								float temp = 0;
								if (width >= height) {
									temp = (width * 95f / 100f);
								} else {
									temp = (height * 95f / 100f);
								}
								// The scale is 1 minus 0.95% of the longer side. A 100×50 sprite
								// gives a 40×20 sizeDelta, so temp = 38 and the scale is 0.62.
								temp = 1 - temp / 100f;
								block [i].set1.Item [Item_Index].transform.localScale = new Vector3 (temp, temp, temp);
								
								Item_Index++;
								index++;
							}
						} else if (index == 1) {
							
							// The upgrade level chooses the sprite folder: level 0 uses the base
							// food folder, level 1 the second upgrade folder, and level 2 or more
							// the third. A negative level keeps the current sprite.
							MacUpgradeLevel = gamedata.LoadUtensil_Upgrade (id.ToString ());
							
							if (MacUpgradeLevel == 0) {
								
								block [i].set1.Machine_Image.sprite = Resources.Load<Sprite> ("Food objects/" + id);
							} else if (MacUpgradeLevel == 1) {
								
								block [i].set1.Machine_Image.sprite = Resources.Load<Sprite> ("UtensileUpgrade_2/" + id);
							} else if (MacUpgradeLevel >= 2) {
								
								block [i].set1.Machine_Image.sprite = Resources.Load<Sprite> ("UtensileUpgrade_3/" + id);
							}
							
							// SetNativeSize runs even when no level branch matched, so it sizes
							// whatever sprite the image already had.
							block [i].set1.Machine_Image.SetNativeSize ();
							block [i].set1.Machine_Image.rectTransform.sizeDelta = new Vector2 (block [i].set1.Machine_Image.rectTransform.rect.width / 2.5f, block [i].set1.Machine_Image.rectTransform.rect.height / 2.5f);
							
							float width = block [i].set1.Machine_Image.rectTransform.sizeDelta.x;
							float height = block [i].set1.Machine_Image.rectTransform.sizeDelta.y;
							
							float temp = 0;
							
							if (width >= height) {
								// Machines shrink by 0.6% per unit of the longer side. A 40-unit
								// side gives temp = 24 and a scale of 0.76.
								temp = (width * 60f / 100f);
							} else {
								temp = (height * 60f / 100f);
							}
							temp = 1 - temp / 100f;
							block [i].set1.Machine_Image.transform.localScale = new Vector3 (temp, temp, temp);
							
							index++;
						} else if (index == 2) {
							
							block [i].set1.Recipe_Image.sprite = Resources.Load<Sprite> ("Food objects/" + id);
							block [i].set1.Recipe_Image.SetNativeSize ();
							block [i].set1.Recipe_Image.rectTransform.sizeDelta = new Vector2 (block [i].set1.Recipe_Image.rectTransform.rect.width / 2.5f, block [i].set1.Recipe_Image.rectTransform.rect.height / 2.5f);
							
							float width = block [i].set1.Recipe_Image.rectTransform.sizeDelta.x;
							float height = block [i].set1.Recipe_Image.rectTransform.sizeDelta.y;
							
							float temp = 0;
							if (width >= height) {
								// Recipe images shrink by 0.9% per unit of the longer side. A
								// 40-unit side gives temp = 36 and a scale of 0.64.
								temp = (width * 90f / 100f);
							} else {
								temp = (height * 90f / 100f);
							}
							temp = 1 - temp / 100f;
							block [i].set1.Recipe_Image.transform.localScale = new Vector3 (temp, temp, temp);
							
							// The large book image always shows the most recently placed recipe.
							final_recipe.sprite = Resources.Load<Sprite> ("BookImages/" + id);
							
							// Placing the recipe closes the row. index and Item_Index return to 0,
							// and Seprator moves to the next row, whose layout is read on the next
							// call.
							index = 0;
							Item_Index = 0;
							Seprator++;
						}
					}
				} else if (y == 2) {
					
					block [i].set2.Set2_Prompt.SetActive (true);
					
					if (id != "_" && id != "M" && id != "=" && id != "|") {
						
						// Two ingredient steps (index 0 and 1) come before the machine. The
						// full-array rule of the one-slot layout applies here too.
						if (index < 2) {

							if (Item_Index < block [i].set2.Item.Length) {
								
								block [i].set2.Item [Item_Index].sprite = Resources.Load<Sprite> ("Food objects/" + id);
								block [i].set2.Item [Item_Index].SetNativeSize ();
								block [i].set2.Item [Item_Index].rectTransform.sizeDelta = new Vector2 (block [i].set2.Item [Item_Index].rectTransform.rect.width / 2.5f, block [i].set2.Item [Item_Index].rectTransform.rect.height / 2.5f);
								
								float width = block [i].set2.Item [Item_Index].rectTransform.sizeDelta.x;
								float height = block [i].set2.Item [Item_Index].rectTransform.sizeDelta.y;
								
								float temp = 0;
								if (width >= height) {
									temp = (width * 95f / 100f);
								} else {
									temp = (height * 95f / 100f);
								}
								temp = 1 - temp / 100f;
								block [i].set2.Item [Item_Index].transform.localScale = new Vector3 (temp, temp, temp);
								
								Item_Index++;
								index++;
							}
						} else if (index == 2) {
							
							MacUpgradeLevel = gamedata.LoadUtensil_Upgrade (id.ToString ());
							
							if (MacUpgradeLevel == 0) {
								
								block [i].set2.Machine_Image.sprite = Resources.Load<Sprite> ("Food objects/" + id);
							} else if (MacUpgradeLevel == 1) {
								
								block [i].set2.Machine_Image.sprite = Resources.Load<Sprite> ("UtensileUpgrade_2/" + id);
							} else if (MacUpgradeLevel >= 2) {
								
								block [i].set2.Machine_Image.sprite = Resources.Load<Sprite> ("UtensileUpgrade_3/" + id);
							}
							
							block [i].set2.Machine_Image.SetNativeSize ();
							block [i].set2.Machine_Image.rectTransform.sizeDelta = new Vector2 (block [i].set2.Machine_Image.rectTransform.rect.width / 2.5f, block [i].set2.Machine_Image.rectTransform.rect.height / 2.5f);
							
							float width = block [i].set2.Machine_Image.rectTransform.sizeDelta.x;
							float height = block [i].set2.Machine_Image.rectTransform.sizeDelta.y;
							
							float temp = 0;
							
							if (width >= height) {
								temp = (width * 60f / 100f);
							} else {
								temp = (height * 60f / 100f);
							}
							temp = 1 - temp / 100f;
							block [i].set2.Machine_Image.transform.localScale = new Vector3 (temp, temp, temp);
							
							index++;
						} else if (index == 3) {
							
							// Here the recipe is the fourth step, after two items and the machine.
							block [i].set2.Recipe_Image.sprite = Resources.Load<Sprite> ("Food objects/" + id);
							block [i].set2.Recipe_Image.SetNativeSize ();
							block [i].set2.Recipe_Image.rectTransform.sizeDelta = new Vector2 (block [i].set2.Recipe_Image.rectTransform.rect.width / 2.5f, block [i].set2.Recipe_Image.rectTransform.rect.height / 2.5f);
							
							float width = block [i].set2.Recipe_Image.rectTransform.sizeDelta.x;
							float height = block [i].set2.Recipe_Image.rectTransform.sizeDelta.y;
							
							float temp = 0;
							if (width >= height) {
								temp = (width * 90f / 100f);
							} else {
								temp = (height * 90f / 100f);
							}
							temp = 1 - temp / 100f;
							block [i].set2.Recipe_Image.transform.localScale = new Vector3 (temp, temp, temp);
							
							final_recipe.sprite = Resources.Load<Sprite> ("BookImages/" + id);
							
							index = 0;
							Item_Index = 0;
							Seprator++;
						}
					}
				} else if (y == 3) {
					
					block [i].set3.Set3_Prompt.SetActive (true);
					
					if (id != "_" && id != "M" && id != "=" && id != "|") {
						
						// Three ingredient steps come before the machine at index 3 and the recipe
						// at index 4.
						if (index < 3) {

							if (Item_Index < block [i].set3.Item.Length) {
								
								block [i].set3.Item [Item_Index].sprite = Resources.Load<Sprite> ("Food objects/" + id);
								block [i].set3.Item [Item_Index].SetNativeSize ();
								block [i].set3.Item [Item_Index].rectTransform.sizeDelta = new Vector2 (block [i].set3.Item [Item_Index].rectTransform.rect.width / 2.5f, block [i].set3.Item [Item_Index].rectTransform.rect.height / 2.5f);
								float width = block [i].set3.Item [Item_Index].rectTransform.sizeDelta.x;
								float height = block [i].set3.Item [Item_Index].rectTransform.sizeDelta.y;
								
								float temp = 0;
								if (width >= height) {
									temp = (width * 95f / 100f);
								} else {
									temp = (height * 95f / 100f);
								}
								temp = 1 - temp / 100f;
								block [i].set3.Item [Item_Index].transform.localScale = new Vector3 (temp, temp, temp);
								
								Item_Index++;
								index++;
							}
						} else if (index == 3) {
							
							MacUpgradeLevel = gamedata.LoadUtensil_Upgrade (id.ToString ());
							
							if (MacUpgradeLevel == 0) {
								
								block [i].set3.Machine_Image.sprite = Resources.Load<Sprite> ("Food objects/" + id);
							} else if (MacUpgradeLevel == 1) {
								
								block [i].set3.Machine_Image.sprite = Resources.Load<Sprite> ("UtensileUpgrade_2/" + id);
							} else if (MacUpgradeLevel >= 2) {
								
								block [i].set3.Machine_Image.sprite = Resources.Load<Sprite> ("UtensileUpgrade_3/" + id);
							}
							
							block [i].set3.Machine_Image.SetNativeSize ();
							block [i].set3.Machine_Image.rectTransform.sizeDelta = new Vector2 (block [i].set3.Machine_Image.rectTransform.rect.width / 2.5f, block [i].set3.Machine_Image.rectTransform.rect.height / 2.5f);
							
							float width = block [i].set3.Machine_Image.rectTransform.sizeDelta.x;
							float height = block [i].set3.Machine_Image.rectTransform.sizeDelta.y;
							
							float temp = 0;
							
							if (width >= height) {
								temp = (width * 60f / 100f);
							} else {
								temp = (height * 60f / 100f);
							}
							temp = 1 - temp / 100f;
							block [i].set3.Machine_Image.transform.localScale = new Vector3 (temp, temp, temp);
							
							index++;
						} else if (index == 4) {
							
							block [i].set3.Recipe_Image.sprite = Resources.Load<Sprite> ("Food objects/" + id);
							block [i].set3.Recipe_Image.SetNativeSize ();
							block [i].set3.Recipe_Image.rectTransform.sizeDelta = new Vector2 (block [i].set3.Recipe_Image.rectTransform.rect.width / 2.5f, block [i].set3.Recipe_Image.rectTransform.rect.height / 2.5f);
							
							float width = block [i].set3.Recipe_Image.rectTransform.sizeDelta.x;
							float height = block [i].set3.Recipe_Image.rectTransform.sizeDelta.y;
							
							float temp = 0;
							if (width >= height) {
								temp = (width * 90f / 100f);
							} else {
								temp = (height * 90f / 100f);
							}
							temp = 1 - temp / 100f;
							block [i].set3.Recipe_Image.transform.localScale = new Vector3 (temp, temp, temp);
							
							final_recipe.sprite = Resources.Load<Sprite> ("BookImages/" + id);
							
							// This closes the row the same way as the other layouts, and also
							// lowers jj.
							Seprator++;
							jj--;
							
							index = 0;
							
							Item_Index = 0;
							
						}
					}
				}
			}
		}
		// This runs for every id that reaches this point, including marker tokens and the block_4
		// orders, so the title is set many times per list. Convert.ToInt32 throws if order_ID is
		// not numeric.
		Recipe_name (System.Convert.ToInt32 (order_ID));

	}

	/// <summary>
	/// Maps a numeric order id to its title, using \n to split the title over two lines. An id with
	/// no matching case leaves the previous text in place.
	/// </summary>
	void Recipe_name(int name_id)
	{

		switch (name_id) 
		{	
		
		case 62519:
			final_recipe_name.text = "AMERICAN\nFRIES";
			break;

		case 14:
			final_recipe_name.text = "APPLE";
			break;

		case 1575:
			final_recipe_name.text = "APPLE SAUCE";
			break;

		case 505:
			final_recipe_name.text = "BACON";
			break;

		case 141454:
			final_recipe_name.text = "BACON\nHAMBURGER";
			break;

		case 16:
			final_recipe_name.text = "BANANA";
			break;

		case 29409483:
			final_recipe_name.text = "BANANA\nPANCAKES";
			break;

		case 31738947:
			final_recipe_name.text = "BANANA\nWAFFLES";
			break;

		case 29398777:
			final_recipe_name.text = "BLUEBERRY\nPANCAKES";
			break;

		case 31727393:
			final_recipe_name.text = "BLUEBERRY\nWAFFLES";
			break;

		case 34736:
			final_recipe_name.text = "BRUSCHETTA";
			break;

		case 5406:
			final_recipe_name.text = "CAESAR\nSALAD";
			break;

		case 2675:
			final_recipe_name.text = "CAPRESE\nSALAD";
			break;

		case 376105:
			final_recipe_name.text = "CEREAL\nBANANA";
			break;

		case 375998:
			final_recipe_name.text = "CEREAL\nBLUEBERRY";
			break;

		case 3498:
			final_recipe_name.text = "CEREAL\nMILK";
			break;

		case 233411:
			final_recipe_name.text = "CHEESE\nOMLETTE";
			break;

		case 790192:
			final_recipe_name.text = "CHEESE\nPIZZA";
			break;

		case 29:
			final_recipe_name.text = "DONUT";
			break;

		case 173233:
			final_recipe_name.text = "EGG\nBENEDICT";
			break;

		case 289163:
			final_recipe_name.text = "FRENCH\nTOAST";
			break;

		case 404:
			final_recipe_name.text = "FRIED\nEGG";
			break;

		case 44512:
			final_recipe_name.text = "FRIED EGG\nSANDWICH";
			break;

		case 4738:
			final_recipe_name.text = "FRUIT CUT";
			break;

		case 412:
			final_recipe_name.text = "GARDEN SALAD";
			break;

		case 87526:
			final_recipe_name.text = "HAMBURGER";
			break;

		case 63731:
			final_recipe_name.text = "HASH BROWN";
			break;

		case 127361:
			final_recipe_name.text = "INDIANA\nOMLETTE";
			break;

		case 8113768:
			final_recipe_name.text = "MEAT LOAF";
			break;

		case 272727:
			final_recipe_name.text = "MINESTRONE\nSOUP";
			break;

		case 7858305:
			final_recipe_name.text = "ONION\nRINGS";
			break;

		case 275831:
			final_recipe_name.text = "PAN\nCAKES";
			break;

		case 518446:
			final_recipe_name.text = "PENNE WITH\nMARINARA SAUCE";
			break;

		case 734552:
			final_recipe_name.text = "PEPPERONI\nPIZZA";
			break;

		case 408:
			final_recipe_name.text = "POACHED\nEGG";
			break;

		case 624:
			final_recipe_name.text = "ROAST\nPOTATO";
			break;

		case 1818:
			final_recipe_name.text = "SAUSAGE";
			break;

		case 490595:
			final_recipe_name.text = "SPAGHETTI WITH\nMARINARA SAUCE";
			break;

		case 232083:
			final_recipe_name.text = "SPAGHETTI\nWITH PESTO";
			break;

		case 1210:
			final_recipe_name.text = "TOAST";
			break;

		case 918:
			final_recipe_name.text = "TOMATO\nSOUP";
			break;

		case 297679:
			final_recipe_name.text = "WAFFLES";
			break;

		case 745680:
			final_recipe_name.text = "CALZONE";
			break;

		case 262350:
			final_recipe_name.text = "PENNE WITH\nPESTO";
			break;

		case 4039568:
			final_recipe_name.text = "PIZZA\nMARGHERITTA";
			break;

		case 8624304:
			final_recipe_name.text = "PIZZA\nGENOVESE";
			break;


		}
	}
}
