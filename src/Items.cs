using UnityEngine;

public class Items : MonoBehaviour {
   public enum ChkItem {InStock, OutOfStock};
    public ChkItem Chkitems = new ChkItem();
    public enum ChkUten { forFrypan, forBurger };
    public ChkUten ChkUtens = new ChkUten();
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

   

}
