/*
 * Walks the chef to queued serve positions and carries out the latest clicked action when he
 * arrives. Click handlers elsewhere append targets to PositionController.ServePos, set isclick and
 * set WhichItemClickID. Update moves the chef toward ServePos[0] each frame while isclick is set.
 * On arrival the target is dequeued and its marker hidden, and CheckWhichIDSprite reads
 * WhichItemClickID to fill a hand, empty a hand, or message the frypan, boiler or customer. Each
 * of the two hand slots has a HandState and an item value, which OrderPlace and ServeItems also
 * read and write.
 */
using UnityEngine;

public class ChefService : MonoBehaviour
{
    public bool isCollide;
    Vector3 MousePos;
    Vector3 ChefPos;
    public GameObject test;
    bool isclick;
    float duration;
    /// <summary>
    /// Chooses which slot the empty-hand action (ID 10) clears when both hands are full. At 0 it
    /// clears hand 2 and flips to 1; at 1 it clears hand 1 and flips back to 0.
    /// </summary>
    public int Hand;
    public bool FloatMovement;
    private PositionController pc;
    public Sprite[] ItemSprite;
    public GameObject ItemInHand1;
    public GameObject ItemInHand2;
    public HandState setHandPos1;
    public HandState setHandPos2;
    public GameObject Frypan;
    public GameObject Boiler;
    public GameObject Customer2;
    /// <summary>
    /// Item ID held in each hand, or 0 when empty. OrderPlace adds these up before and after an
    /// empty-hand action to find out which item left the hands.
    /// </summary>
    public int ItemInHand1Value = 0;
    public int ItemInHand2Value = 0;

    ChefService Cs;
    public enum ChkItem { InStock, OutOfStock };
    public ChkItem Chkitems = new ChkItem();
    public enum ChkUten { forFrypan, forBurger}
    public ChkUten ChkUtens = new ChkUten();

    void Start ()
    {
        pc = GameObject.Find("PositionController").GetComponent<PositionController>();
        ItemInHand1 = GameObject.Find("chef/ItemInHand1");
        ItemInHand2 = GameObject.Find("chef/ItemInHand2");
        // Both hand sprites start hidden and both slots start Empty, so the first pick goes to
        // hand 2.
        ItemInHand1.GetComponent<SpriteRenderer>().enabled = false;
        ItemInHand2.GetComponent<SpriteRenderer>().enabled = false;
        Hand = 0;
        setHandPos1 = HandState.Empty;
        setHandPos2 = HandState.Empty;
    }

    void Update()
    {

        // The Count check keeps the ServePos[0] read in range. With an empty queue the chef stands
        // still even while isclick is set.
        if(pc.isclick && pc.ServePos.Count > 0)
        {
            MovePos(transform.position, pc.ServePos[0].transform.position, true);
        }
    }

    /// <summary>
    /// Only pos2 and pc.isclick affect the result. The chef steps at 5 units per second, and the
    /// exact equality test works because MoveTowards lands exactly on the target once it is within
    /// one step.
    /// </summary>
    public void MovePos(Vector3 pos1, Vector3 pos2, bool fmovement)
    {
        if (pc.isclick)
        {
            if (transform.position != pos2)
            {
                transform.position = Vector3.MoveTowards(transform.position, pos2, 5f * Time.deltaTime);
            }

            else
            {
                // isclick is cleared and then set again after the reached target is removed. The
                // chef keeps walking through the remaining targets, and Update stops him once the
                // list is empty.
                pc.isclick = false;
                // The renderer at index 1 is hidden and the one at index 0 is left showing; an
                // object with a single renderer keeps all its sprites.
                SpriteRenderer[] icons = pc.ServePos[0].gameObject.GetComponentsInChildren<SpriteRenderer>();
                if(icons.Length > 1)
                {
                    icons[1].enabled = false;
                }
                if (pc.ServePos.Count > 0)
                {
                    pc.ServePos.RemoveAt(0);
                    pc.isclick = true;
                }
                
                // The action uses whatever WhichItemClickID holds on arrival, which is the value
                // from the latest click.
                CheckWhichIDSprite();
            }

        }
    }
    
    /// <summary>
    /// IDs 1 to 3 put that item into hand 2, or into hand 1 if hand 2 is full. In these cases the
    /// ID is reset only when an item was placed.
    /// </summary>
    void CheckWhichIDSprite()
    {
        switch (pc.WhichItemClickID)
        {
            case 1:
                if (setHandPos2 == HandState.Empty)
                {
                    // ItemSprite is indexed by ID minus one, so IDs 1, 2 and 3 use entries 0, 1
                    // and 2, and the array needs at least three sprites.
                    ItemInHand2.GetComponent<SpriteRenderer>().sprite = ItemSprite[pc.WhichItemClickID - 1];
                    ItemInHand2.GetComponent<SpriteRenderer>().enabled = true;
                    ItemInHand2Value = 1;
                    setHandPos2 = HandState.Full;
                    pc.WhichItemClickID = 0;
                } else if (setHandPos1 == HandState.Empty){
                    ItemInHand1.GetComponent<SpriteRenderer>().sprite = ItemSprite[pc.WhichItemClickID - 1];
                    ItemInHand1.GetComponent<SpriteRenderer>().enabled = true;
                    ItemInHand1Value = 1;
                    setHandPos1 = HandState.Full;
                    pc.WhichItemClickID = 0;
                }

               
                break;

            case 2:
                if (setHandPos2 == HandState.Empty)
                {
                    ItemInHand2.GetComponent<SpriteRenderer>().sprite = ItemSprite[pc.WhichItemClickID - 1];
                    ItemInHand2.GetComponent<SpriteRenderer>().enabled = true;
                    ItemInHand2Value = 2;
                    setHandPos2 = HandState.Full;
                    pc.WhichItemClickID = 0;
                }
                else if (setHandPos1 == HandState.Empty)
                {
                    ItemInHand1.GetComponent<SpriteRenderer>().sprite = ItemSprite[pc.WhichItemClickID - 1];
                    ItemInHand1.GetComponent<SpriteRenderer>().enabled = true;
                    ItemInHand1Value = 2;
                    setHandPos1 = HandState.Full;
                    pc.WhichItemClickID = 0;
                }
                break;

            case 3:
                if (setHandPos2 == HandState.Empty)
                {
                    ItemInHand2.GetComponent<SpriteRenderer>().sprite = ItemSprite[pc.WhichItemClickID - 1];
                    ItemInHand2.GetComponent<SpriteRenderer>().enabled = true;
                    ItemInHand2Value = 3;
                    setHandPos2 = HandState.Full;
                    pc.WhichItemClickID = 0;
                }
                else if (setHandPos1 == HandState.Empty)
                {
                    ItemInHand1.GetComponent<SpriteRenderer>().sprite = ItemSprite[pc.WhichItemClickID - 1];
                    ItemInHand1.GetComponent<SpriteRenderer>().enabled = true;
                    ItemInHand1Value = 3;
                    setHandPos1 = HandState.Full;
                    pc.WhichItemClickID = 0;
                }
                break;

            // Empties one hand. With both hands full it alternates by Hand: starting at Hand 0,
            // hand 2 is cleared and Hand becomes 1, and the next call clears hand 1 and sets Hand
            // to 0. With one hand full that hand is cleared and Hand goes to 0. With both hands
            // empty only nothing changes.
            case 10:

                if (setHandPos2 == HandState.Full && setHandPos1 == HandState.Full)
                {
                    if (setHandPos2 == HandState.Full && Hand == 0)
                    {
                        ItemInHand2.GetComponent<SpriteRenderer>().enabled = false;
                        setHandPos2 = HandState.Empty;
                        ItemInHand2Value = 0;
                        Hand = 1;
                        pc.WhichItemClickID = 0;

                    }

                    else if (setHandPos1 == HandState.Full && Hand == 1)
                    {
                        ItemInHand1.GetComponent<SpriteRenderer>().enabled = false;
                        setHandPos1 = HandState.Empty;
                        ItemInHand1Value = 0;
                        Hand = 0;
                        pc.WhichItemClickID = 0;

                    }
                }
                else if (setHandPos2 == HandState.Full && setHandPos1 == HandState.Empty)
                {
                    ItemInHand2.GetComponent<SpriteRenderer>().enabled = false;
                    setHandPos2 = HandState.Empty;
                    ItemInHand2Value = 0;
                    Hand = 0;
                    pc.WhichItemClickID = 0;
                }
                else if (setHandPos1 == HandState.Full && setHandPos2 == HandState.Empty)
                {
                    ItemInHand1.GetComponent<SpriteRenderer>().enabled = false;
                    setHandPos1 = HandState.Empty;
                    ItemInHand1Value = 0;
                    Hand = 0;
                    pc.WhichItemClickID = 0;
                }

                break;

            // IDs 11 and 12 call ChefReachedUten on the frypan's or boiler's OrderPlace through
            // SendMessage. That method may take an item from the hands or hand back a cooked one.
            case 11:

                Frypan.GetComponent<OrderPlace>().SendMessage("ChefReachedUten");
                pc.WhichItemClickID = 0;
                break;

            case 12:
                Boiler.GetComponent<OrderPlace>().SendMessage("ChefReachedUten");
                pc.WhichItemClickID = 0;
                break;

            // ID 13 asks the customer's ServeItems to check the right-hand item against the order.
            case 13 : Customer2.GetComponent<ServeItems>().SendMessage("ChefReachedCust");
                pc.WhichItemClickID = 0;
                break;

            // Any other ID, including 0, is just reset.
            default:
                pc.WhichItemClickID = 0;
                Debug.Log("pc.WhichItemClickID_0= " + pc.WhichItemClickID);
                break;
        }


    }
}
