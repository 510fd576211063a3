/*
 * Single-slot storage counter holding one food item for the chef. A click queues serve position
 * pos_8 on PositionController and records this object's numeric name as the clicked item.
 * StorageStateStart then stores a held item, hands the stored item to an empty hand, or swaps it
 * with the other hand. The stored value and the chef's hand values are food ids, and the matching
 * "Food objects/" sprite is loaded for display. Zero means empty.
 */
using UnityEngine;

public class StorageHandler : MonoBehaviour 
{
	private PositionController pc;
	private ChefHandler ch;
	public int StorageContainValue = 0;
	public GameObject storageobject;
	[HideInInspector] public int PosID;
	[HideInInspector] private GameObject rect;

	private void Start()
	{
		PosID = 8;
		pc = GameObject.Find("PositionController").GetComponent<PositionController>();
		ch = GameObject.Find("chef").GetComponent<ChefHandler>();
		// Both the item sprite and its Rect frame start hidden because the slot starts empty.
		storageobject = transform.FindChild("Rect/storeditem").gameObject;
		storageobject.SetActive(false);
		rect = storageobject.transform.parent.gameObject as GameObject;
		rect.SetActive(false);
	}

	private void Update()
	{
		
	}
	
	private void OnMouseDown()
	{
		if(pc.DelayInput)
			return;

		if(MainMenu.isTutorial)
			return;

		if(!pc.isclick)
		{
			// Clicks are appended to the chef's route. Only the first one, while isclick is false,
			// also sets isclick and isDirectionChange.
			pc.ServePos.Add(GameObject.Find("ServePositions/pos_" + PosID).gameObject);
			pc.isclick = true;
			pc.isDirectionChange = true;
		}
		else
		{
			pc.ServePos.Add(GameObject.Find("ServePositions/pos_" + PosID).gameObject);
		}
        // The object's name must be an integer string, or Convert.ToInt32 throws.
        pc.WhichItemClickID = System.Convert.ToInt32(name);
	}

	public void StorageStateStart()
	{
		// Empty slot: the right hand is stored first. A hand value must be above 100 and not 110
		// to be stored.
		if(StorageContainValue == 0)
		{
			if(ch.RightHandValue > 100 && ch.RightHandValue != 110)
			{
				FreeRightHand();
			}
			else if(ch.LeftHandValue > 100 && ch.LeftHandValue != 110)
			{
				FreeLeftHand();
			}
		}
		else if(ch.RightHandValue == 0)
		{
			// Full slot and empty right hand: the stored item goes to the right hand, and the left
			// item, if any and not 110, takes its place. Example: storage 105, right 0, left 103
			// gives right 105 and storage 103.
			FillRightHand();
			if(ch.LeftHandValue != 0 && ch.LeftHandValue != 110)
			{
				FreeLeftHand();
			}
		}
		else if (ch.LeftHandValue == 0)
		{
			FillLeftHand();
			if(ch.RightHandValue != 0 && ch.RightHandValue != 110)
			{
				FreeRightHand();
			}
		}
	}

	void FreeRightHand()
	{
		StorageContainValue = ch.RightHandValue;
		ch.RightHand.GetComponent<SpriteRenderer>().sprite = null;
		ch.RightHandValue = 0;

		storageobject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Food objects/" + StorageContainValue);
		storageobject.SetActive(true);
		rect.SetActive(true);
	}

	void FreeLeftHand()
	{
		StorageContainValue = ch.LeftHandValue;
		ch.LeftHand.GetComponent<SpriteRenderer>().sprite = null;
		ch.LeftHandValue = 0;

		storageobject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Food objects/" + StorageContainValue);
		storageobject.SetActive(true);
		rect.SetActive(true);
	}

	void FillRightHand()
	{
		ch.RightHandValue = StorageContainValue;
		ch.RightHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Food objects/" + StorageContainValue);

		storageobject.GetComponent<SpriteRenderer>().sprite = null;
		storageobject.SetActive(false);
		rect.SetActive(false);
		// Cleared last so that a FreeLeftHand or FreeRightHand called right after can refill the
		// slot.
		StorageContainValue = 0;
	}

	void FillLeftHand()
	{
		ch.LeftHandValue = StorageContainValue;
		ch.LeftHand.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Food objects/" + StorageContainValue);

		storageobject.GetComponent<SpriteRenderer>().sprite = null;
		storageobject.SetActive(false);
		rect.SetActive(false);
		StorageContainValue = 0;
	}
}
