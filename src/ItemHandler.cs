/*
 * Turns a click on this object into a serve order on the shared PositionController. The object's
 * numeric name goes into ServeID and the matching ServePositions/pos_ object goes into ServePos,
 * and the first queued click also sets isclick and isDirectionChange. Start caches the controller
 * lookups, hides the Tick, ItemUnlock and Shine children, and copies Apple_Price or Donut_Price
 * into dict_Cost for objects named 14 and 29. During the tutorial, clicks go through
 * TutorialHandler, which queues only the item and step each level expects and then advances
 * MainMenu.tuto_Count.
 */
using UnityEngine;

public class ItemHandler : MonoBehaviour {

	PositionController pc;
	/// <summary>
	/// Picks the serve slot: an object named ServePositions/pos_ followed by this value must exist,
	/// or the click throws when it reads .gameObject from the failed lookup.
	/// </summary>
	public int PosID;
	AccessVariables access_var;
	Items_Price itemPrice;

	void Start () {
		pc = GameObject.Find ("PositionController").GetComponent<PositionController>();
		access_var = GameObject.Find ("PositionController").GetComponent<AccessVariables>();
		itemPrice = GameObject.Find("GameData").transform.FindChild("ItemPrice").GetComponent<Items_Price>();
		this.gameObject.transform.Find ("Tick").gameObject.SetActive (false);
		this.gameObject.transform.Find ("ItemUnlock").gameObject.SetActive (false);
		this.gameObject.transform.Find ("Shine").gameObject.SetActive (false);
		// Only objects named 14 and 29 register a cost. The ContainsKey check stops a second call
		// with the same key from throwing, as Dictionary.Add does on duplicates.
		if (gameObject.name == "14") {
				if (!access_var.dict_Cost.ContainsKey ("14")) {
						access_var.dict_Cost.Add ("14", itemPrice.Apple_Price.ToString());
				}
		} else if (gameObject.name == "29") {
				if (!access_var.dict_Cost.ContainsKey ("29")) {
						access_var.dict_Cost.Add ("29", itemPrice.Donut_Price.ToString());
				}
		}
	}

	void Update () {

	}

	void OnMouseDown () {
		// Clicks are dropped entirely while the controller delays input or a UI prompt is open.
		if (pc.DelayInput || UIManager.Instance.isPrompt)
						return;
		if (MainMenu.isTutorial) {
				TutorialHandler ();
		} else {
		SoundManager.instance.PlayingSound("ItemClick");
		// Only a click made while isclick is false sets isclick and isDirectionChange; later
		// clicks just append. Both lists grow together, so index i of ServeID matches index i of
		// ServePos. The name must be an integer string, since Convert.ToInt32 throws otherwise.
		if (!pc.isclick) {
			pc.ServeID.Add (System.Convert.ToInt32 (name));
			pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
			pc.isclick = true;
			pc.isDirectionChange = true;
			this.gameObject.transform.Find ("Tick").gameObject.SetActive (true);
			gameObject.animation.Play ();
		} else {
			pc.ServeID.Add (System.Convert.ToInt32 (name));
			pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
			this.gameObject.transform.Find ("Tick").gameObject.SetActive (true);
			gameObject.animation.Play ();
		}
		}
	}

	/// <summary>
	/// Tutorial version of the click: it plays the click sound, then queues the item only when the
	/// level and MainMenu.tuto_Count match an expected step, moving tuto_Count on by one. Unlike
	/// OnMouseDown, it neither shows Tick nor plays the animation. For example, in level 2 at step
	/// 52 only item 3 is queued (step becomes 53), and at step 54 only item 5 is queued (step
	/// becomes 55).
	/// </summary>
	public void TutorialHandler(){
		SoundManager.instance.PlayingSound("ItemClick");
		switch (AccessVariables.LevelValue) {
		case 1:
			if(MainMenu.tuto_Count==5){
				SoundManager.instance.PlayingSound("ItemClick");
				if (!pc.isclick) {
					pc.ServeID.Add (System.Convert.ToInt32 (name));
					pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
					pc.isclick = true;
					pc.isDirectionChange = true;
				} else {
					pc.ServeID.Add (System.Convert.ToInt32 (name));
					pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
				}
				MainMenu.tuto_Count=6;
			}
			break;
		case 2:
			if(MainMenu.tuto_Count==52){
				if(gameObject.name=="3"){
					SoundManager.instance.PlayingSound("ItemClick");
					if (!pc.isclick) {
						pc.ServeID.Add (System.Convert.ToInt32 (name));
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.isclick = true;
						pc.isDirectionChange = true;
					} else {
						pc.ServeID.Add (System.Convert.ToInt32 (name));
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
					}
					MainMenu.tuto_Count=53;
				}
			}
			// This is checked after the step-52 block, but one click cannot pass both, since that
			// block only sets 53.
			if(MainMenu.tuto_Count==54){
				if(gameObject.name=="5"){
					SoundManager.instance.PlayingSound("ItemClick");
					if (!pc.isclick) {
						pc.ServeID.Add (System.Convert.ToInt32 (name));
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.isclick = true;
						pc.isDirectionChange = true;
					} else {
						pc.ServeID.Add (System.Convert.ToInt32 (name));
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
					}
					MainMenu.tuto_Count=55;
				}
			}
			break;
		// Level 3 queues any clicked item with no step check.
		case 3:
			SoundManager.instance.PlayingSound("ItemClick");
			if (!pc.isclick) {
				pc.ServeID.Add (System.Convert.ToInt32 (name));
				pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
				pc.isclick = true;
				pc.isDirectionChange = true;
			} else {
				pc.ServeID.Add (System.Convert.ToInt32 (name));
				pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
			}
			break;
		case 4:
			// Level 4 wants item 2 at step 83, then item 3 at step 85, and each accepted click
			// also calls UIManager.TutorailHandler.
			if(MainMenu.tuto_Count==83){
				if(gameObject.name=="2"){
					SoundManager.instance.PlayingSound("ItemClick");
					if (!pc.isclick) {
						pc.ServeID.Add (System.Convert.ToInt32 (name));
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.isclick = true;
						pc.isDirectionChange = true;
					} else {
						pc.ServeID.Add (System.Convert.ToInt32 (name));
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
					}
					MainMenu.tuto_Count=84;
					UIManager.Instance.TutorailHandler();
				}
			}
			if(MainMenu.tuto_Count==85){
				if(gameObject.name=="3"){
					SoundManager.instance.PlayingSound("ItemClick");
					if (!pc.isclick) {
						pc.ServeID.Add (System.Convert.ToInt32 (name));
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
						pc.isclick = true;
						pc.isDirectionChange = true;
					} else {
						pc.ServeID.Add (System.Convert.ToInt32 (name));
						pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
					}
					MainMenu.tuto_Count=86;
					UIManager.Instance.TutorailHandler();
				}
			}
			break;
		// Level 5 and any unlisted level only play the click sound.
		case 5:
			break;
		}
	}
}
