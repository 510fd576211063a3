/*
 * Handles a customer spot. A click queues its serve position and click ID, and ChefService routes
 * ID 13 to ChefReachedCust when the chef arrives. If the right-hand item is tagged "omelette",
 * matching children under the customer's "order" child are hidden, the right hand is emptied and
 * the order object is hidden.
 */
using UnityEngine;

public class ServeItems : MonoBehaviour
{
    private GameObject customer;
    PositionController PosC;
    public int PosID;
    ChefService Cs;
    public int WhichCustomerClick;
    // Use this for initialization
    void Start ()
    {
        PosC = GameObject.Find("PositionController").GetComponent<PositionController>();
        Cs = GameObject.Find("chef").GetComponent<ChefService>();
        // customer is the object returned by the "customer" tag search at Start; it need not be
        // the object this component sits on.
        customer = GameObject.FindGameObjectWithTag("customer");
    }
	
	// Update is called once per frame
	void Update ()
    {
	}

    void OnMouseDown()
    {
        PosC.ServePos.Add(GameObject.Find("ServePositions/pos_" + PosID.ToString()).gameObject);
        PosC.isclick = true;
        PosC.WhichItemClickID = WhichCustomerClick;
    }

    void ChefReachedCust()
    {
        // Only the right hand (ItemInHand2) is checked; a left-hand item is never served here.
        if(Cs.ItemInHand2.tag == "omelette")
        {
            Debug.Log("omlette in right hand");
            foreach (Transform child in customer.transform.FindChild("order").gameObject.transform)
            {
                if(child.tag == Cs.ItemInHand2.tag)
                {
                    Debug.Log("tag match");
                    child.gameObject.SetActive(false);
                    Cs.ItemInHand2.GetComponent<SpriteRenderer>().enabled = false;
                    Cs.ItemInHand2.tag = "Untagged";
                    Cs.ItemInHand2Value = 0;
                    Cs.setHandPos2 = HandState.Empty;
                    customer.transform.FindChild("order").gameObject.SetActive(false);
                }
            }
        }
    }
}
