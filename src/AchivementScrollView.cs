/*
 * Shows the achievement entries that already sit under the grid, assigns each one its achievement,
 * and scrolls the grid to the first achievement whose pending flag is 1. OnEnable rebuilds the
 * list on every enable. The scroll runs 0.3 s later by Invoke, after the entries have been
 * activated. Slot numbers, enum members and pending flags line up one to one, but not always by
 * number: slot 2 uses Achivement21 and Pending_21, and slots 17 and 18 use the 19 and 20 entries.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
 
public class AchivementScrollView : MonoBehaviour
{

	gamelogic_engine engine;
	public int noOfItems;
	public GameObject item;
	public GridLayoutGroup gridLayout;
	public RectTransform scrollContent;

	GameData gamedata;
	public ScrollRect scrollRect;

	int Index;

	void OnEnable()
	{
		gamedata = GameObject.Find ("GameData").GetComponent<GameData> ();

		InitializeList (noOfItems);
	}

   /// <summary>
   /// Function to ClearOlD Element
   /// </summary>
	 void ClearOldElement()
    {
		for (int i = 0; i < gridLayout.transform.childCount; i++) {
			Destroy (gridLayout.transform.GetChild (i).gameObject);
		}
    }

   /// <summary>
   /// Function to Set Content Height of Scroll View
   /// </summary>
	public void SetContentHeight()
	{
		// The height counts a full cell and half the spacing per child, and is then shortened by
		// 140. For example, 18 children with cell height 150 and spacing 20 give 2700 + 180 =
		// 2880, set as 2740. The width is fixed at 450.
		float contentHeight = (gridLayout.transform.childCount*gridLayout.cellSize.y) +(gridLayout.transform.childCount * (gridLayout.spacing.y/2));

		scrollContent.sizeDelta = new Vector2 (450f, contentHeight - 140f);
	}

	/// <summary>
   /// Function to Initialize List Per item
   /// </summary>
	public void InitializeList( int noOfitem)
    {
        for (int i = 0; i < noOfitem; i++)
        {
            // Item names are 1-based, and the slot index passed here is 0-based.
            InitializeNewItem((i + 1) + "",i);
        }

		Invoke ("SetScrollNewPosition", 0.3f);
    }

   /// <summary>
   /// Function to Initialize NewItem
   /// </summary>
    void InitializeNewItem(string name,int i)
    {
		// The entry must already exist as a child named Achivement_<n>. FindChild returns null
		// otherwise, and .gameObject would then throw.
		GameObject _item = gridLayout.transform.FindChild ("Achivement_" + name).gameObject;
        _item.transform.SetParent(gridLayout.transform);
      
		_item.transform.localScale = Vector3.one;
		_item.SetActive (true);

		// Slot numbers outside 1 to 18 leave the handler's achievement unchanged.
		SetAchivement (_item, i + 1);
    }

	void SetAchivement(GameObject Item, int i)
	{
		
		switch (i) {

		case 1:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement1;
			break;

		case 2:

				Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement21;
			break;

		case 3:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement3;
			break;

		case 4:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement4;
			break;
			
		case 5:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement5;
			break;

		case 6:
				
			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement6;
			break;

		case 7:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement7;
			break;

		case 8:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement8;
			break;

		case 9:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement9;
			break;

		case 10:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement10;
			break;

		case 11:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement11;
			break;

		case 12:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement12;
			break;

		case 13:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement13;
			break;

		case 14:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement14;
			break;

		case 15:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement15;
			break;

			case 16:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement16;
			break;

		case 17:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement19;
			break;

		case 18:

			Item.GetComponent<AchivementsHandler> ().achivement = AchivementsHandler.Achivement.Achivement20;
			break;
		}	
	}

	/// <summary>
	/// Function to Move scroll towards a position
	/// </summary>
	IEnumerator MoveTowardsTarget (float time, float from, float target)
	{
		float i = 0.0f;
		// The progress i grows by deltaTime / time each frame. Lerp clamps at 1, so the last frame
		// lands exactly on target.
		float rate = 1.0f / time;
		while (i < 1.0f) {
			i += rate * Time.deltaTime;
			scrollRect.verticalNormalizedPosition = Mathf.Lerp (from, target, i);

			// Yielding 0 waits one frame before the next step.
			yield return 0;
		}
	}

  /// <summary>
   /// Function to Add New Element to List
   /// </summary>
    public void AddNewElement()
    {
		InitializeNewItem(gridLayout.transform.childCount + "",gridLayout.transform.childCount-1);
		SetContentHeight ();

		// In a ScrollRect a normalized vertical position of 0 is the bottom, so this glides to the
		// end of the list over 0.2 s.
		StartCoroutine (MoveTowardsTarget (0.2f, scrollRect.verticalNormalizedPosition, 0f));
    }

	public void SetScrollPos()
	{
		// Centres the grid by shifting it down half the overflow. For example, content 2740 and a
		// viewport 600 tall give a diff of 1070, so y becomes -1070.
		float diff = (scrollContent.sizeDelta.y - scrollRect.gameObject.GetComponent<RectTransform> ().rect.height) / 2;

		gridLayout.transform.localPosition = new Vector3 (gridLayout.transform.localPosition.x, -diff, gridLayout.transform.localPosition.z);
	}

	public void SetScrollNewPosition()
	{
		// Index starts at 0 on each call and is written only when a pending flag is found.
		Index = 0;
		for (int i = 0; i < gridLayout.transform.childCount; i++) {

			switch (i) {
			case 0:
				if (gamedata.Pending_1 == 1) {
					Index = i;
					// Setting i to childCount ends the loop after this pass, so the first pending
					// slot wins.
					i = gridLayout.transform.childCount;
				}
				break;
			case 1:
				if (gamedata.Pending_21 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 2:
				if (gamedata.Pending_3 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 3:
				if (gamedata.Pending_4 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				} 
				break;
			case 4:
				if (gamedata.Pending_5 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 5:
				if (gamedata.Pending_6 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 6:
				if (gamedata.Pending_7 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 7:
				if (gamedata.Pending_8 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 8:
				if (gamedata.Pending_9 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 9:
				if (gamedata.Pending_10 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 10:
				if (gamedata.Pending_11 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 11:
				if (gamedata.Pending_12 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 12:
				if (gamedata.Pending_13 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 13:
				if (gamedata.Pending_14 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 14:
				if (gamedata.Pending_15 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 15:
				if (gamedata.Pending_16 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 16:
				if (gamedata.Pending_19 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			case 17:
				if (gamedata.Pending_20 == 1) {
					Index = i;
					i = gridLayout.transform.childCount;
				}
				break;
			}

			// The grid position is reapplied on each pass. Slot 0 and the no-pending case both use
			// -1237.5. Any other slot gives -1315 + 150 × Index, so Index 3 gives -865.
			if (Index > 0) {

				float newPos = -1315 + 150 * (Index);

				gridLayout.transform.localPosition = new Vector3 (gridLayout.transform.localPosition.x, newPos, gridLayout.transform.localPosition.z);
			} else {

				gridLayout.transform.localPosition = new Vector3 (gridLayout.transform.localPosition.x, -1237.5f, gridLayout.transform.localPosition.z);
			}
		}
	}
}
