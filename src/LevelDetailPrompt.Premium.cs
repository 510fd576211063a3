/*
 * Shows the player's premium ingredients for a level and lets each one be added or taken away.
 * Each slot's id is its sprite's name, read as a number. SetPrimiumDetails draws each slot from
 * the saved count. PreIngredientStore_btn toggles a slot, or opens the store when none is owned.
 * Both keep the tick in step with the list of added ids.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

/*
 * The new LevelDetailprompt added to promot the premium ingredient status.
 * It displays the amount of each premium ingredient the user owns, and whether it is added to the current level.
 */
public partial class LevelDetailPrompt : MonoBehaviour {

	/// <summary>
	/// One slot's parts on screen; Serializable so Unity's Inspector can fill them.
	/// </summary>
	[Serializable]
	public class Primium {
		public GameObject Primium_Box;
		public Image Primium_Image;
		public GameObject Plus_Sign;
		public Text Amount;
		public GameObject Ingre_Use;
		public GameObject Tick;
	}

	public void PreIngredientStore_btn(int index)
	{
		// The sprite name must be all digits, because int.Parse below throws on anything else.
		string id = primium[index].Primium_Image.sprite.name;
		int Primium_Ingre_amount;

		Primium_Ingre_amount = gamedata.LoadPrimium (id);

		if (primium[index].Tick.activeSelf) {
			if (MainMenu.isTutorial)
				return;

			primium[index].Amount.gameObject.SetActive(true);
			primium[index].Tick.SetActive(false);
			gamedata.No_Of_Premium_Ingredients_added.Remove(int.Parse(id));
		}
		else if (Primium_Ingre_amount > 0){
			SoundManager.instance.PlayingSound ("AddIngredient");
			if(gamedata.No_Of_Premium_Ingredients_added.Contains(int.Parse(id)))
				return;

			// Outside the tutorial this branch always runs, since the count is already above zero.
			// In the tutorial only step 30 goes on; any other step changes nothing.
			if(Primium_Ingre_amount >= 1 && !MainMenu.isTutorial)
			{
				primium[index].Amount.gameObject.SetActive(false);
				primium[index].Tick.SetActive(true);
				gamedata.No_Of_Premium_Ingredients_added.Add(int.Parse(id));
			}
			else if(MainMenu.isTutorial && MainMenu.tuto_Count == 30)
			{
				primium[index].Amount.gameObject.SetActive(false);
				primium[index].Tick.SetActive(true);
				gamedata.No_Of_Premium_Ingredients_added.Add(int.Parse(id));
				// Moving to step 31 makes TutorailHandler ask the player to play level 3.
				MainMenu.tuto_Count = 31;
				mainmenu.TutorailHandler();
			}
		}
		else{
			// When none is owned, the tap opens the store on its premium tab with this id and
			// hides the level screen.
			if (MainMenu.isTutorial)
				return;

			SoundManager.instance.PlayingSound("PromptIncoming");
			mainmenu.PrimiumID = Convert.ToInt32(id);
			mainmenu.ispurchaseprimium = true;
			mainmenu.MachineStore_Prompt.SetActive(true);
			mainmenu.MachineStore_Prompt.transform.GetChild(0).animation.Play("Store_prompt_anim_In");
			mainmenu.isUtensilPurchased = false;
			mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().store = StoreHandler.Store.Store_Primium;
			mainmenu.LevelScreen.SetActive(false);
			mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().Primium_Btn();
		}
	}

	private void SetPrimiumDetails()
	{
		// Walks one slot per ingredient, so primium needs at least
		// gamedata.No_Of_Ingredients.Count entries.
		for (int index = 0; index < gamedata.No_Of_Ingredients.Count; index++) {

			primium[index].Primium_Box.SetActive(true);
			string id = primium[index].Primium_Image.sprite.name;
			int Primium_Ingre_amount;

			Primium_Ingre_amount = gamedata.LoadPrimium (id);

			// At tutorial step 30, ingredient 5 is set to one and saved when none is owned, so the
			// player has something to add.
			if(MainMenu.isTutorial && MainMenu.tuto_Count == 30){

				if(id == "5"){
					Primium_Ingre_amount = gamedata.LoadPrimium("5");
					if(Primium_Ingre_amount <= 0)
					{
						Primium_Ingre_amount = 1;
						gamedata.SavePrimium(id, Primium_Ingre_amount);
					}
				}
			}

			if (Primium_Ingre_amount > 0) {
		
				if (gamedata.No_Of_Premium_Ingredients_added.Contains (int.Parse (id))) {
					primium [index].Amount.gameObject.SetActive (false);
					// The count is written even while it is hidden, so taking the tick off shows
					// the right number at once.
					primium [index].Amount.text = Primium_Ingre_amount.ToString ();
					primium [index].Tick.SetActive (true);
					primium [index].Plus_Sign.SetActive (false);
				} else {
					primium [index].Amount.gameObject.SetActive (true);
					primium [index].Amount.text = Primium_Ingre_amount.ToString ();
					primium [index].Tick.SetActive (false);
					primium [index].Plus_Sign.SetActive (false);
				}

			}else {
				primium [index].Amount.gameObject.SetActive (false);
				primium [index].Tick.SetActive (false);
				primium [index].Plus_Sign.SetActive (true);
			}
		}
	}
}
