/*
 * Fills the store's description panel for the selected item: its image, level text, progress bars
 * and description text. Awake finds the MainMenu on "Canvas", the GameData object and the
 * StoreHandler on the store prompt. Each Desc handler loads sprites from Resources folders chosen
 * by ID or by saved upgrade level. It then shrinks the image to 1/2.5 of its native size and sets
 * a scale derived from its width or larger side. After an upgrade, DescUpdated reads the current
 * store kind, updates the texts and the leading bar at once, and starts FillBar to animate the
 * trailing bar from the old level to the new one.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

public class StoreDescHandler : MonoBehaviour {

	public GameObject MachineImage;
	public GameObject UpgradedLevel_Text;

	public GameObject Profit_Percentage_Text;
	public GameObject Time_Percentage_Text;
	public GameObject Profit_ProgressBar1;
	public GameObject Profit_ProgressBar2;
	public GameObject Profit_BarInfo;

	public GameObject Time_ProgressBar1;
	public GameObject Time_ProgressBar2;
	public GameObject Time_BarInfo;

	public GameObject Desc_Text;

	public GameObject CardImage;
	public GameObject CardIcon;

	/// <summary>
	/// Level last read from GameData by the utensil or food handler.
	/// </summary>
	int upgrade_Level;

	GameData gamedata;
	MainMenu mainmenu;
	StoreHandler storehandler;

	void Awake () {

		// Done in Awake so the lookups exist before any handler runs; scene objects named "Canvas"
		// and "GameData" must exist.
		mainmenu = GameObject.Find ("Canvas").GetComponent<MainMenu> ();
		gamedata = GameObject.Find ("GameData").GetComponent<GameData> ();
		storehandler = mainmenu.MachineStore_Prompt.GetComponent<StoreHandler> ();


	
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void UtensilDesc_Handler(int ID)
	{


		upgrade_Level=gamedata.LoadUtensil_Upgrade(ID.ToString());

		// Levels 0, 1 and 2 or more pick three sprite folders; a negative level matches no branch
		// and leaves the previous sprite in place.
		if (upgrade_Level==0) {
			
			MachineImage.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Food objects/" + ID);

		} else if (upgrade_Level==1) {

			MachineImage.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("UtensileUpgrade_2/" + ID);

		} else if (upgrade_Level>=2) {
			
			MachineImage.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("UtensileUpgrade_3/" + ID);

		}

		UpgradedLevel_Text.GetComponent<Text> ().text = upgrade_Level.ToString ();


		Profit_Percentage_Text.GetComponent<Text> ().text = "20%";
		// Bar 1 runs one step ahead of bar 2: at level 1 bar 1 is 1.0, bar 2 is 0.5 and the text
		// reads "1/2"; fillAmount is clamped to 0–1, so level 2 gives 1.5 and shows as full.
		Profit_ProgressBar1.GetComponent<Image> ().fillAmount = (upgrade_Level / 2f) + 0.5f;
		Profit_ProgressBar2.GetComponent<Image> ().fillAmount = (upgrade_Level / 2f);
		Profit_BarInfo.GetComponent<Text> ().text = upgrade_Level + "/2";

		Time_Percentage_Text.GetComponent<Text> ().text = "5%";
		Time_ProgressBar1.GetComponent<Image> ().fillAmount = (upgrade_Level / 2f) + 0.5f;
		Time_ProgressBar2.GetComponent<Image> ().fillAmount = (upgrade_Level / 2f);
		Time_BarInfo.GetComponent<Text> ().text = upgrade_Level + "/2";

		MachineImage.GetComponent<Image> ().SetNativeSize ();
		// Native size divided by 2.5, so a 500x400 sprite becomes 200x160.
		MachineImage.GetComponent<Image> ().rectTransform.sizeDelta = new Vector2 (MachineImage.GetComponent<Image> ().rectTransform.rect.width / 2.5f,
			MachineImage.GetComponent<Image> ().rectTransform.rect.height / 2.5f);


		float imgWidth = MachineImage.GetComponent<Image> ().rectTransform.sizeDelta.x;

		// scale = 1 - width*0.006: width 50 gives 0.7, width 166.67 gives 0, and wider images get
		// a negative scale.
		float perSize = (imgWidth * 60) / 100;
		perSize = 1f - perSize / 100;
		MachineImage.transform.localScale = new Vector3 (perSize, perSize, perSize);

	}

	public void FoodDesc_Handler(int ID)
	{

		// IDs 9, 23 and 13 load from the "Food Object Without Shadow 1" folder; all other IDs load
		// from "Food Object Without Shadow".
		if (ID == 9 || ID == 23 || ID == 13) {

			MachineImage.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow 1/" + ID);

		} else {

			MachineImage.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + ID);
		}
			
			

		upgrade_Level=gamedata.LoadFoodUpgrade_Level(ID.ToString());

		UpgradedLevel_Text.GetComponent<Text> ().text = upgrade_Level.ToString ();

		Profit_Percentage_Text.GetComponent<Text> ().text = "20%";
		// Food levels come in thirds: level 2 gives bar 1 at 1.0, bar 2 at about 0.667 and the
		// text "2/3".
		Profit_ProgressBar1.GetComponent<Image> ().fillAmount = (upgrade_Level / 3f) + 0.33333334f;
		Profit_ProgressBar2.GetComponent<Image> ().fillAmount = (upgrade_Level / 3f);
		Profit_BarInfo.GetComponent<Text> ().text = upgrade_Level + "/3";
		MachineImage.GetComponent<Image> ().SetNativeSize ();
		MachineImage.GetComponent<Image> ().rectTransform.sizeDelta = new Vector2 (MachineImage.GetComponent<Image> ().rectTransform.rect.width / 2.5f,
			MachineImage.GetComponent<Image> ().rectTransform.rect.height / 2.5f);


		float imgWidth = MachineImage.GetComponent<Image> ().rectTransform.sizeDelta.x;
		float imgHeight = MachineImage.GetComponent<Image> ().rectTransform.sizeDelta.y;

		float perSize = 0;

		// Uses the larger side, so tall images shrink by height rather than by width.
		if (imgWidth >= imgHeight)
			perSize = (imgWidth * 60) / 100;
		else
			perSize = (imgHeight * 60) / 100;

		perSize = 1f - perSize / 100;
		MachineImage.transform.localScale = new Vector3 (perSize, perSize, perSize);



	}

	public void BoosterDesc_Handler(int ID,string cardImage_no,int AddCards)
	{
		MachineImage.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Boosters/Boosters_" + ID);
		CardImage.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Cards/" + cardImage_no);
		CardIcon.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Boosters/Boosters_" + ID);
		Desc_Text.GetComponent<Text> ().text = "Convert your card into Boosters";
		// For boosters this text shows the AddCards count rather than an upgrade level.
		UpgradedLevel_Text.GetComponent<Text> ().text = AddCards.ToString ();
		CardIcon.GetComponent<Image> ().SetNativeSize ();
		MachineImage.GetComponent<Image> ().SetNativeSize ();
		MachineImage.GetComponent<Image> ().rectTransform.sizeDelta = new Vector2 (MachineImage.GetComponent<Image> ().rectTransform.rect.width / 2.5f,
			MachineImage.GetComponent<Image> ().rectTransform.rect.height / 2.5f);


		float imgWidth = MachineImage.GetComponent<Image> ().rectTransform.sizeDelta.x;

		float  perSize = (imgWidth * 60) / 100;
		perSize = 1f - perSize / 100;
		MachineImage.transform.localScale = new Vector3 (perSize, perSize, perSize);


		// CardIcon keeps its native size with no 2.5 division, so its scale comes from its full
		// native width.
		imgWidth = CardIcon.GetComponent<Image> ().rectTransform.sizeDelta.x;

		perSize = (imgWidth * 60) / 100;
		perSize = 1f - perSize / 100;
		CardIcon.transform.localScale = new Vector3 (perSize, perSize, perSize);


	}

	public void PrimiumDesc_Handler(int ID,string cardImage_no,int AddCards)
	{
		if (ID == 9 || ID == 23 || ID == 13) {

			MachineImage.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow 1/" + ID);
			CardIcon.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow 1/" + ID);

		} else {

			MachineImage.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + ID);
			CardIcon.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Food Object Without Shadow/" + ID);
		}

		UpgradedLevel_Text.GetComponent<Text> ().text = AddCards.ToString ();


		CardImage.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Cards/" + cardImage_no);
		Desc_Text.GetComponent<Text> ().text = "Purchase or Convert\nyour card into Premium Ingredients";

		CardIcon.GetComponent<Image> ().SetNativeSize ();
		// Unlike the booster panel, the icon here is also shrunk to 1/2.5 of its native size.
		CardIcon.GetComponent<Image> ().rectTransform.sizeDelta = new Vector2 (CardIcon.GetComponent<Image> ().rectTransform.rect.width / 2.5f,
			CardIcon.GetComponent<Image> ().rectTransform.rect.height / 2.5f);
		
		MachineImage.GetComponent<Image> ().SetNativeSize ();
		MachineImage.GetComponent<Image> ().rectTransform.sizeDelta = new Vector2 (MachineImage.GetComponent<Image> ().rectTransform.rect.width / 2.5f,
			MachineImage.GetComponent<Image> ().rectTransform.rect.height / 2.5f);


		float imgWidth = MachineImage.GetComponent<Image> ().rectTransform.sizeDelta.x;
		float imgHeight = MachineImage.GetComponent<Image> ().rectTransform.sizeDelta.y;


		float perSize = 0;

		if (imgWidth >= imgHeight)
			perSize = (imgWidth * 60) / 100;
		else
			perSize = (imgHeight * 60) / 100;

		perSize = 1f - perSize / 100;
		MachineImage.transform.localScale = new Vector3 (perSize, perSize, perSize);


		// Reuses the MachineImage dimensions; both images got the same sprite and the same sizing,
		// so the icon gets the same scale.
		perSize = 0;
		if (imgWidth >= imgHeight)
			perSize = (imgWidth * 60) / 100;
		else
			perSize = (imgHeight * 60) / 100;

		perSize = 1f - perSize / 100;
		CardIcon.transform.localScale = new Vector3 (perSize, perSize, perSize);

	}


	public void CardDesc_Handler()
	{
		Desc_Text.GetComponent<Text> ().text = "Purchase cards in multiple of 10 to convert them into premium ingredients.";
	}

	public void CoinDesc_Handler()
	{
		Desc_Text.GetComponent<Text> ().text = "Make in-app purchase to speedup your progress.";
	}



	/// <summary>
	/// Updates the description after getting upgraded
	/// </summary>

	public void DescUpdated(int upg_Level)
	{

		// Only the utensil and food stores update anything; the other four store kinds do nothing.
		switch (mainmenu.MachineStore_Prompt.GetComponent<StoreHandler> ().store) {

		case StoreHandler.Store.Store_Utensil:
			{
				// Animation starts one level below the new level: upgrading to 2 fills bar 2 from
				// 0.5 toward 1.0, while bar 1 jumps straight to its new value.
				float prev = (upg_Level - 1);
				StartCoroutine (FillBar (prev, upg_Level, 2));

				UpgradedLevel_Text.GetComponent<Text> ().text = upg_Level.ToString ();

				Profit_Percentage_Text.GetComponent<Text> ().text = "20%";
				Profit_ProgressBar1.GetComponent<Image> ().fillAmount = (upg_Level / 2f) + 0.5f;
				Profit_BarInfo.GetComponent<Text> ().text = upg_Level + "/2";

				Time_Percentage_Text.GetComponent<Text> ().text = "5%";
				Time_ProgressBar1.GetComponent<Image> ().fillAmount = (upg_Level / 2f) + 0.5f;
				Time_BarInfo.GetComponent<Text> ().text = upg_Level + "/2";
				break;
			}

		case StoreHandler.Store.Store_Food:
			{
				float prev = (upg_Level - 1);
				StartCoroutine (FillBar (prev, upg_Level, 3));

				UpgradedLevel_Text.GetComponent<Text> ().text = upg_Level.ToString ();

				Profit_Percentage_Text.GetComponent<Text> ().text = "20%";
				Profit_ProgressBar1.GetComponent<Image> ().fillAmount = (upg_Level / 3f) + 0.33333334f;
				Profit_BarInfo.GetComponent<Text> ().text = upg_Level + "/3";
				break;
			}
		case StoreHandler.Store.Store_Coins:
			{
				break;
			}
		case StoreHandler.Store.Store_Cards:
			{
				break;
			}
		case StoreHandler.Store.Store_Boosters:
			
			break;

		case StoreHandler.Store.Store_Primium:
			break;

		}



	}


	/// <summary>
	/// UpgradeLevel is the divisor (the maximum level: 2 or 3), not a level; prev rises by
	/// deltaTime each frame, so one level takes about a second. The check comes before the add, so
	/// the last frame can end slightly past target.
	/// </summary>
	IEnumerator FillBar(float prev,int target,int UpgradeLevel)
	{
		while (prev<target) {
			prev += 1 * Time.deltaTime;
			// The store kind is read again every frame; if it changes mid-fill, the loop runs on
			// without touching the bars.
			if (storehandler.store == StoreHandler.Store.Store_Utensil) {
				Profit_ProgressBar2.GetComponent<Image> ().fillAmount = (prev / UpgradeLevel);
				Time_ProgressBar2.GetComponent<Image> ().fillAmount = (prev / UpgradeLevel);

			} else if (storehandler.store == StoreHandler.Store.Store_Food) {

				Profit_ProgressBar2.GetComponent<Image> ().fillAmount = (prev / UpgradeLevel);
			}
			// Waits one frame between steps.
			yield return 0;
		}
	}

}
