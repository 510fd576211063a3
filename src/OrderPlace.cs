/*
 * Runs one cooking utensil. A click queues the utensil's serve position and click ID, and when the
 * chef arrives ChefService calls ChefReachedUten. With nothing cooking it empties one of the
 * chef's hands and works out which item was put in; if there was one, it shows the cooking sprite
 * and, after 10 seconds, the cooked sprite. Once the cooked sprite shows and the chef's right hand
 * is free, the cooked item moves into that hand and the utensil resets.
 */
using UnityEngine;
using System.Collections;

public class OrderPlace : MonoBehaviour {
    public Sprite Sprite_1;
    public Sprite Sprite_2;
    public Sprite Sprite_3;
    private PositionController PosC;
    public enum Utensils {Null, CookingStart, CookingStop, Burn};
    public enum Hands { Empty, Full};
    public int PosID;
    public int WhichUtensilClick;
    public Utensils utensil = new Utensils();
    public Hands hand = new Hands();
    int ItemID;
    ChefService Cs;
    
    // Use this for initialization
    void Start ()
    {
        PosC = GameObject.Find("PositionController").GetComponent<PositionController>();
        Cs = GameObject.Find("chef").GetComponent<ChefService>();
        utensil = Utensils.Null;
    }
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    void OnMouseDown()
    {
        PosC.ServePos.Add(GameObject.Find("ServePositions/pos_" + PosID.ToString()).gameObject);
        PosC.isclick = true;


        // Both branches set the same click ID; only the first click also marks cooking as started.
        if (utensil == Utensils.Null)
        {
            utensil = Utensils.CookingStart;
            PosC.WhichItemClickID = WhichUtensilClick;
        }
        else
        {
            PosC.WhichItemClickID = WhichUtensilClick;
        }
    }

    void ChefReachedUten()
    {
        if (hand == Hands.Empty)
        {
            // Gets the item put in by subtraction: it adds the hand values, has ChefService empty
            // a hand through ID 10, and takes the difference. For example, with hands holding 1
            // and 3 the sum is 4; if hand 2 (value 1) is emptied the sum drops to 3, so ItemID is
            // 1. With empty hands the difference is 0 and nothing cooks.
            int inHands = Cs.ItemInHand1Value + Cs.ItemInHand2Value;
            PosC.WhichItemClickID = 10;
            Cs.SendMessage("CheckWhichIDSprite");
            ItemID = inHands - Cs.ItemInHand1Value - Cs.ItemInHand2Value;
            if (ItemID > 0)
            {
                hand = Hands.Full;
                GetComponent<SpriteRenderer>().sprite = Sprite_2;
                StartCoroutine(BakedItem());
            }
        }
        else if (GetComponent<SpriteRenderer>().sprite == Sprite_3 && Cs.setHandPos2 == HandState.Empty)
        {
            Cs.ItemInHand2.GetComponent<SpriteRenderer>().sprite = Sprite_3;
            Cs.ItemInHand2.GetComponent<SpriteRenderer>().enabled = true;
            // Only item 1 cooked on the frypan gets the "omelette" tag, which ServeItems compares
            // with the customer's order; anything else is untagged.
            Cs.ItemInHand2.tag = (ItemID == 1 && gameObject == Cs.Frypan) ? "omelette" : "Untagged";
            Cs.ItemInHand2Value = ItemID;
            Cs.setHandPos2 = HandState.Full;
            GetComponent<SpriteRenderer>().sprite = Sprite_1;
            hand = Hands.Empty;
            utensil = Utensils.Null;
        }
    }

    IEnumerator BakedItem()
    {
        Debug.Log("Start Couroutine..........");
        yield return new WaitForSeconds(10);

        // The cooked sprite appears only if the utensil still shows the cooking sprite after the
        // wait.
        if (GetComponent<SpriteRenderer>().sprite == Sprite_2)
        {
            GetComponent<SpriteRenderer>().sprite = Sprite_3;
        }
    }

}
