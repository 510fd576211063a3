/*
 * Picks up an ingredient. A click queues serve position pos_6 and sets the click ID from the
 * object's name, which ChefService turns into an item in hand when the chef arrives.
 */
using UnityEngine;
using System.Collections.Generic;

public class PickItem : MonoBehaviour {

    PositionController pc;
    static Dictionary<string, int> bl;

    // Use this for initialization
    void Start ()
    {
        pc = GameObject.Find("PositionController").GetComponent<PositionController>();
    }
	
	// Update is called once per frame
	void Update ()
    {

    }

    void OnMouseDown()
    {
        pc.ServePos.Add(GameObject.Find("ServePositions/pos_6").gameObject);
        pc.isclick = true;
        // Names are matched exactly: egg gives 1, burger 2 and corn 3, and these IDs also index
        // ChefService.ItemSprite. Any other name gives 0, so the chef walks there but does
        // nothing.
        switch (gameObject.name)
        {
            case "egg":
                pc.WhichItemClickID = 1;
                break;
            case "burger":
                pc.WhichItemClickID = 2;
                break;
            case "corn":
                pc.WhichItemClickID = 3;
                break;
            default:
                pc.WhichItemClickID = 0;
                break;
        }
    }
}
