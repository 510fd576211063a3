/*
 * Enlarges a store item while another collider overlaps its trigger and shrinks it back
 * afterwards, showing the matching description panel from the StoreHandler found on
 * MachineStore_Prompt. Entering and exiting each set a scale target and the count flag, then
 * restart ZoomIn_ZoomOut, which eases the scale toward the target every frame. For unlocked items
 * in the booster and premium stores, a second coroutine slides the item's SubPrompt to a fixed
 * local y. Start must run before any trigger, since both handlers use the references it looks up.
 */
using UnityEngine;
using System.Collections;

public class ColliderTest : MonoBehaviour {
	
	/// <summary>
	/// 1 while growing, -1 while shrinking, 0 once the scale coroutine finishes; ZoomIn_ZoomOut
	/// reads it each frame to pick its easing rate.
	/// </summary>
	int count;
	Vector3 target;
	Vector3 SubPrompt_Target;
	StoreHandler storehandler;
	MainMenu mainmenu;
	
	void Start () {
		storehandler = GameObject.Find ("MachineStore_Prompt").GetComponent<StoreHandler> ();
		mainmenu = GameObject.Find ("Canvas").GetComponent<MainMenu> ();
	
	}
	
	void OnTriggerEnter(Collider col){
		count = 1;
		target = new Vector3 (1f, 1f, 1f);

		// Locked is hidden only on unlocked items, while exit shows it again on every item.
		if (!gameObject.GetComponent<MachinePurchased> ().islocked) {
			gameObject.GetComponent<MachinePurchased> ().Locked.SetActive (false);
		}
		gameObject.GetComponent<MachinePurchased> ().Shadow.SetActive (true);
		
		if (storehandler.store == StoreHandler.Store.Store_Boosters || storehandler.store == StoreHandler.Store.Store_Primium) {
			if (!gameObject.GetComponent<MachinePurchased> ().islocked) {
				SubPrompt_Target = new Vector3 (gameObject.GetComponent<MachinePurchased>().SubPrompt.transform.localPosition.x, -47f, gameObject.GetComponent<MachinePurchased>().SubPrompt.transform.localPosition.z);
				gameObject.GetComponent<MachinePurchased>().Glow.animation.Play();
				// Stopping by name first keeps a single slide running, so a quick exit and
				// re-entry swaps the target instead of running two slides at once.
				StopCoroutine ("SubPrompt");
				StartCoroutine ("SubPrompt");
			} 
		}
		// Restarting makes the coroutine work from the target and count just set.
		StopCoroutine ("ZoomIn_ZoomOut");
		StartCoroutine ("ZoomIn_ZoomOut");

		ShowDesc ();
	}
	
	void OnTriggerExit(Collider col){
		count = -1;
		HideDesc ();
		target = new Vector3 (0.8f, 0.8f, 0.8f);
		gameObject.GetComponent<MachinePurchased> ().Locked.SetActive (true);
		gameObject.GetComponent<MachinePurchased> ().Shadow.SetActive (false);

		if (storehandler.store == StoreHandler.Store.Store_Boosters || storehandler.store == StoreHandler.Store.Store_Primium) {
			if (!gameObject.GetComponent<MachinePurchased> ().islocked) {
				SubPrompt_Target = new Vector3 (gameObject.GetComponent<MachinePurchased>().SubPrompt.transform.localPosition.x, 20f, gameObject.GetComponent<MachinePurchased>().SubPrompt.transform.localPosition.z);
				gameObject.GetComponent<MachinePurchased>().Glow.animation.Stop();
				StopCoroutine ("SubPrompt");
				StartCoroutine ("SubPrompt");
			} 
		} 
		StopCoroutine ("ZoomIn_ZoomOut");
		StartCoroutine ("ZoomIn_ZoomOut");
	}
	
	IEnumerator ZoomIn_ZoomOut(){
		
		// Each frame Lerp closes a fraction of the remaining gap, and the loop ends only when the
		// scale equals target. For example, from 0.8 toward 1 with deltaTime 0.02, t is 0.08 and
		// the first frame gives 0.816 per axis.
		float dis = Vector3.Distance (gameObject.transform.localScale, target);
		
		while (dis > 0f) {
			//zoom in
			if(count == 1){
				gameObject.transform.localScale = Vector3.Lerp (gameObject.transform.localScale, target, 4 * Time.deltaTime);
				dis = Vector3.Distance (gameObject.transform.localScale, target);
				// Rerunning ShowDesc every growing frame keeps the panel showing this item.
				ShowDesc();
			}
			//zoom out
			if (count == -1){
				// Shrinking eases at rate 5, a little faster than growing at 4.
				gameObject.transform.localScale = Vector3.Lerp(gameObject.transform.localScale, target, 5 * Time.deltaTime);
				dis = Vector3.Distance (gameObject.transform.localScale, target);
			}
			
			yield return 0;
		}
		
		count = 0;
	}

	IEnumerator SubPrompt(){
		GameObject sub_prompt = gameObject.GetComponent<MachinePurchased> ().SubPrompt;
		float dis = Vector3.Distance (sub_prompt.transform.localPosition, SubPrompt_Target);
		// Unlike the scale loop, the slide stops once it is within 0.5 units of its target.
		while (dis > 0.5f) {
			sub_prompt.transform.localPosition = Vector3.Lerp(sub_prompt.transform.localPosition, SubPrompt_Target, 4 * Time.deltaTime);
			dis = Vector3.Distance (sub_prompt.transform.localPosition, SubPrompt_Target);
			yield return 0;
		}
	}

	void Update () {
	}
	
	void ShowDesc(){
		// Each case except coins shows its panel only when this object's name contains the store's
		// keyword, hiding the other three. An item whose name lacks the keyword leaves the panels
		// unchanged.
		switch (mainmenu.MachineStore_Prompt.GetComponent<StoreHandler> ().store) {
			case StoreHandler.Store.Store_Utensil:
			
				if (gameObject.name.Contains ("Machine")) {
					storehandler.Card_Coin_Desc.SetActive (false);
					storehandler.Utensil_Desc.SetActive (true);
					storehandler.Food_Desc.SetActive (false);
					storehandler.Primium_Booster_Desc.SetActive (false);
					
					storehandler.Utensil_Desc.GetComponent<StoreDescHandler> ().UtensilDesc_Handler(gameObject.GetComponent<MachinePurchased>().Item_ID);
				}
				break;
			
			case StoreHandler.Store.Store_Food:
				
				if (gameObject.name.Contains ("Food")) {
					storehandler.Card_Coin_Desc.SetActive (false);
					storehandler.Utensil_Desc.SetActive (false);
					storehandler.Food_Desc.SetActive (true);
					storehandler.Primium_Booster_Desc.SetActive (false);
					
					storehandler.Food_Desc.GetComponent<StoreDescHandler>().FoodDesc_Handler(gameObject.GetComponent<MachinePurchased>().Item_ID);
				}
				break;
			
			case StoreHandler.Store.Store_Coins:
				
				// The coin panel is shown whatever the object's name, and if it is already active
				// nothing is refreshed.
				if(storehandler.Card_Coin_Desc.activeSelf){
					break;
				}
				else{
					storehandler.Card_Coin_Desc.SetActive (true);
					storehandler.Utensil_Desc.SetActive (false);
					storehandler.Food_Desc.SetActive (false);
					storehandler.Primium_Booster_Desc.SetActive (false);
					
					storehandler.Card_Coin_Desc.GetComponent<StoreDescHandler>().CoinDesc_Handler();
				}
				break;
			
			case StoreHandler.Store.Store_Cards:

				if (gameObject.name.Contains ("Cards")) {
					storehandler.Card_Coin_Desc.SetActive (true);
					storehandler.Utensil_Desc.SetActive (false);
					storehandler.Food_Desc.SetActive (false);
					storehandler.Primium_Booster_Desc.SetActive (false);
					
					storehandler.Card_Coin_Desc.GetComponent<StoreDescHandler>().CardDesc_Handler();
				}
				break;
			
			case StoreHandler.Store.Store_Boosters:
				
				if (gameObject.name.Contains ("Booster")) {
					storehandler.Card_Coin_Desc.SetActive (false);
					storehandler.Utensil_Desc.SetActive (false);
					storehandler.Food_Desc.SetActive (false);
					storehandler.Primium_Booster_Desc.SetActive (true);
					
					// Booster and premium share one panel, fed with the item id, the card image's
					// sprite name and AddCards.
					storehandler.Primium_Booster_Desc.GetComponent<StoreDescHandler>().BoosterDesc_Handler(gameObject.GetComponent<MachinePurchased>().Item_ID,gameObject.GetComponent<MachinePurchased>().CardImage.GetComponent<UnityEngine.UI.Image>().sprite.name, gameObject.GetComponent<MachinePurchased>().AddCards);
				}
				break;
			
			case StoreHandler.Store.Store_Primium:
				
				if (gameObject.name.Contains ("Primimum")) {
					storehandler.Card_Coin_Desc.SetActive (false);
					storehandler.Utensil_Desc.SetActive (false);
					storehandler.Food_Desc.SetActive (false);
					storehandler.Primium_Booster_Desc.SetActive (true);
						
					storehandler.Primium_Booster_Desc.GetComponent<StoreDescHandler>().PrimiumDesc_Handler(gameObject.GetComponent<MachinePurchased>().Item_ID,gameObject.GetComponent<MachinePurchased>().CardImage.GetComponent<UnityEngine.UI.Image>().sprite.name, gameObject.GetComponent<MachinePurchased>().AddCards);
				}
				break;
			}
	}
	
	void HideDesc(){
		// Hides all four panels whatever the current store.
		storehandler.Card_Coin_Desc.SetActive (false);
		storehandler.Utensil_Desc.SetActive (false);
		storehandler.Food_Desc.SetActive (false);
		storehandler.Primium_Booster_Desc.SetActive (false);
	}
}
