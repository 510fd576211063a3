/*
 * Builds a short list of ListTest entries once at startup, logs every entry's ID and cost, and
 * logs the cost again for entries whose ID is 3.
 */
using UnityEngine;
using System.Collections.Generic;  

public class ListFetch : MonoBehaviour {

	// Use this for initialization
	void Start () {

		var itemList = new List<ListTest>();
		itemList.Add (new ListTest (3, 30));
		itemList.Add (new ListTest (4, 40));
		itemList.Add (new ListTest (3, 30));
		itemList.Add (new ListTest (6, 60));

		foreach (ListTest item in itemList) {
			Debug.Log("ID " + item.ItemID + " Cost " + item.ItemCost);
			// This check runs per entry, so the two identical entries added above both match or
			// both fail together.
			if(item.ItemID == 3)
				Debug.Log("cost " + item.ItemCost);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
