/*
 * Empties one of the chef's hands into the bin, counts the dish as fed unless its hand value is
 * 110, and takes a quarter of its cost off the level's coins. Taps on the bin queue the bin's
 * serve position and numeric name on PositionController for the chef to walk to. DustbinStateStart
 * then chooses which hand to empty. MoneyDeduction lowers Recent_Goal right away, while iTween
 * animates the coin text through CoinUpdate and finishes with TotalCoinUpdated.
 */
using UnityEngine;
using UnityEngine.UI;

public class DustbinHandler : MonoBehaviour {

	PositionController pc;
	ChefHandler ch;

	public bool isReached;
	[HideInInspector]
	public int PosID;

	AccessVariables access_var;
	GameData gamedata;

	int totalLevelCoin;
	int deducted;

	// Use this for initialization
	void Start () {
		gamedata = GameObject.Find ("GameData").GetComponent<GameData> ();

		access_var = GameObject.Find ("PositionController").GetComponent<AccessVariables> ();

		// Fixed slot, so every tap queues the object at ServePositions/pos_6.
		PosID = 6;
		pc = GameObject.Find ("PositionController").GetComponent<PositionController> ();
		ch = GameObject.Find ("chef").GetComponent<ChefHandler> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Taps are dropped while input is delayed or a prompt is showing.
		if (pc.DelayInput || UIManager.Instance.isPrompt) {
			return;
		}

		if (MainMenu.isTutorial) {
			TutorialHandler ();
		} else {
			// Only the first queued target sets isclick and isDirectionChange. Later taps just
			// append, so ServePos and ServeID stay in step, one entry per tap.
			if (!pc.isclick) {

				pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
				// The GameObject name must parse as an integer, or Convert.ToInt32 throws.
				pc.ServeID.Add (System.Convert.ToInt32 (this.name));

				pc.isclick = true;
				pc.isDirectionChange = true;
			} else {

				pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
				pc.ServeID.Add (System.Convert.ToInt32 (this.name));
			}
		}
	}

	public void DustbinStateStart()
	{
		// Returns at once when isReached is true, leaving both hands as they are.
		if (isReached){
			return;
		}

		// Only one hand is emptied per call. With both hands full, the hand whose value is under
		// 200 is dropped when the other is over 200. If both are over 200, no middle branch
		// matches and the right-hand branch below drops the right hand.
		if (ch.RightHandValue != 0 && ch.LeftHandValue != 0 && ch.RightHandValue > 200 && ch.LeftHandValue < 200) {

			if (ch.LeftHandValue != 110) {
				gamedata.SaveTotalFeed_Dishes (gamedata.LoadTotalFeed_Dishes () + 1);
			}

			MoneyDeduction (ch.LeftHand_ItemCost);

			SoundManager.instance.PlayingSound ("ItemDestroy");

			ch.LeftHand.GetComponent<SpriteRenderer> ().sprite = null;
			ch.LeftHandValue = 0;
			ch.LeftHand_ItemCost = 0;

		} else if (ch.RightHandValue != 0 && ch.LeftHandValue != 0 && ch.RightHandValue < 200 && ch.LeftHandValue > 200) {

			if (ch.RightHandValue != 110) {
				gamedata.SaveTotalFeed_Dishes (gamedata.LoadTotalFeed_Dishes () + 1);
			}

			MoneyDeduction (ch.RightHand_ItemCost);

			SoundManager.instance.PlayingSound ("ItemDestroy");

			ch.RightHand.GetComponent<SpriteRenderer> ().sprite = null;
			ch.RightHandValue = 0;
			ch.RightHand_ItemCost = 0;

		} else if (ch.RightHandValue != 0 && ch.LeftHandValue != 0 && ch.RightHandValue < 200 && ch.LeftHandValue < 200) {

			// Both hands are under 200. A right hand at 110 is dropped against any other left
			// value. Otherwise the left hand is dropped when the right is above 110, or when the
			// right is below 110 and the left is 110. Two 110s drop the right hand. Any remaining
			// pair drops the right hand and counts it.
			if (ch.RightHandValue == 110 && (ch.LeftHandValue > 110 || ch.LeftHandValue < 110)) {

				if (ch.RightHandValue != 110) {
					gamedata.SaveTotalFeed_Dishes (gamedata.LoadTotalFeed_Dishes () + 1);
				}

				MoneyDeduction (ch.RightHand_ItemCost);

				SoundManager.instance.PlayingSound ("ItemDestroy");

				ch.RightHand.GetComponent<SpriteRenderer> ().sprite = null;
				ch.RightHandValue = 0;
				ch.RightHand_ItemCost = 0;
			} else if (ch.RightHandValue > 110 || (ch.RightHandValue < 110 && ch.LeftHandValue == 110)) {
				
				if (ch.LeftHandValue != 110) {
					gamedata.SaveTotalFeed_Dishes (gamedata.LoadTotalFeed_Dishes () + 1);
				}

				MoneyDeduction (ch.LeftHand_ItemCost);

				SoundManager.instance.PlayingSound ("ItemDestroy");

				ch.LeftHand.GetComponent<SpriteRenderer> ().sprite = null;
				ch.LeftHandValue = 0;
				ch.LeftHand_ItemCost = 0;
			}else if (ch.RightHandValue == 110 && ch.LeftHandValue == 110) {

				if (ch.RightHandValue != 110) {
					gamedata.SaveTotalFeed_Dishes (gamedata.LoadTotalFeed_Dishes () + 1);
				}

				MoneyDeduction (ch.RightHand_ItemCost);

				SoundManager.instance.PlayingSound ("ItemDestroy");

				ch.RightHand.GetComponent<SpriteRenderer> ().sprite = null;
				ch.RightHandValue = 0;
				ch.RightHand_ItemCost = 0;
			} else if (ch.RightHandValue != 110 && ch.LeftHandValue != 110) {

				gamedata.SaveTotalFeed_Dishes (gamedata.LoadTotalFeed_Dishes () + 1);

				MoneyDeduction (ch.RightHand_ItemCost);

				SoundManager.instance.PlayingSound ("ItemDestroy");

				ch.RightHand.GetComponent<SpriteRenderer> ().sprite = null;
				ch.RightHandValue = 0;
				ch.RightHand_ItemCost = 0;
			}
				
			
		} else if (ch.RightHandValue != 0) {

			if (ch.RightHandValue != 110) {
				gamedata.SaveTotalFeed_Dishes (gamedata.LoadTotalFeed_Dishes () + 1);
			}

			MoneyDeduction (ch.RightHand_ItemCost);

			SoundManager.instance.PlayingSound ("ItemDestroy");

			ch.RightHand.GetComponent<SpriteRenderer> ().sprite = null;
			ch.RightHandValue = 0;
			ch.RightHand_ItemCost = 0;

		} else if (ch.LeftHandValue != 0) {

			if (ch.LeftHandValue != 110) {
				gamedata.SaveTotalFeed_Dishes (gamedata.LoadTotalFeed_Dishes () + 1);
			}

			MoneyDeduction (ch.LeftHand_ItemCost);

			SoundManager.instance.PlayingSound ("ItemDestroy");

			ch.LeftHand.GetComponent<SpriteRenderer> ().sprite = null;
			ch.LeftHandValue = 0;
			ch.LeftHand_ItemCost = 0;
		} 
	}

	void MoneyDeduction(int cost)
	{
		// A quarter of the cost, rounded up, with a floor of 1. For example, cost 10 gives 2.5 and
		// then 3, and cost 0 gives 1.
		deducted = ((int)Mathf.Ceil (cost * 0.25f));

		if (deducted < 1) {
			deducted = 1;
		}
		ch.itemcost = 0;

		// The shown total includes ComboAmount, but only Recent_Goal is lowered. If the total does
		// not exceed the deduction, nothing is taken and nothing is animated. For example, goal
		// 40, combo 5 and a deduction of 3 give a tween from 45 to 42, and Recent_Goal becomes 37.
		totalLevelCoin = access_var.Recent_Goal + UIManager.Instance.ComboAmount;
		if (totalLevelCoin > deducted) {
			float punishValue = totalLevelCoin - deducted;
			access_var.Recent_Goal = access_var.Recent_Goal - deducted;

			iTween.ValueTo (this.gameObject, iTween.Hash ("from", (float)totalLevelCoin, "to", punishValue, "time", 0.5f, "easetype", iTween.EaseType.easeInOutCubic, "onupdate", "CoinUpdate", "oncomplete", "TotalCoinUpdated"));
		}
	}

	/// <summary>
	/// Called by iTween on every tween step, and writes the value it receives into the coin text.
	/// </summary>
	void CoinUpdate(float newValue)
	{
		UIManager.Instance.Total_Coin_Text.GetComponent<Text> ().text = "" + (int)newValue;
	}

	void TotalCoinUpdated()
	{
		// Rebuilds the text from stored values at the end, so the last frame matches the real
		// total, then refreshes the star score.
		UIManager.Instance.Total_Coin_Text.GetComponent<Text> ().text =(access_var.Recent_Goal  + UIManager.Instance.ComboAmount).ToString();

		UIManager.Instance.Star_Score ();
	}

	public void TutorialHandler ()
	{

		// Each tutorial level lets bin taps through only at its scripted step. Levels not listed
		// ignore taps.
		switch (AccessVariables.LevelValue) {
		case 1:

			//Level 1 Dustbin can't be tutorial input

			break;

		case 2:

			// Level 2 accepts the tap only at step 61 and then moves the tutorial to step 62.
			if (MainMenu.tuto_Count == 61) {

				if (!pc.isclick) {

					pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
					pc.ServeID.Add (System.Convert.ToInt32 (this.name));

					pc.isclick = true;
					pc.isDirectionChange = true;
				} else {

					pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
					pc.ServeID.Add (System.Convert.ToInt32 (this.name));
				}

				MainMenu.tuto_Count = 62;
			}

			break;

		case 3:

			// Level 3 accepts every tap after step 30 and does not change the step.
			if (MainMenu.tuto_Count > 30) {

				if (!pc.isclick) {

					pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
					pc.ServeID.Add (System.Convert.ToInt32 (this.name));

					pc.isclick = true;
					pc.isDirectionChange = true;
				} else {

					pc.ServePos.Add (GameObject.Find ("ServePositions/pos_" + PosID).gameObject);
					pc.ServeID.Add (System.Convert.ToInt32 (this.name));
				}

			}

			break;
			
		case 4:

			//Level 4 Dustbin can't be tutorial input

			break;

		case 5:

			//Level 5 Dustbin can't be tutorial input

			break;

		}

	}
		
}
