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
    
    // Use this for initialization
    void Start ()
    {
        PosC = GameObject.Find("PositionController").GetComponent<PositionController>();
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
    }

    IEnumerator BakedItem()
    {
        Debug.Log("Start Couroutine..........");
        yield return new WaitForSeconds(10);

        if (GetComponent<SpriteRenderer>().sprite == Sprite_2)
        {
            GetComponent<SpriteRenderer>().sprite = Sprite_3;
        }
    }

}
