using UnityEngine;

public class Items : MonoBehaviour {
   public enum ItemState1 {InStock, OutOfStock};
    public ItemState1 Chkitems = new ItemState1();
    public enum ItemState2 { forFrypan, forBurger };
    public ItemState2 ChkUtens = new ItemState2();
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

   

}
