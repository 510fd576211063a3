/*
 * Holds an item ID and cost, and lets a list of these sort by ascending cost.
 */
using UnityEngine;
using System;

public class ListTest : IComparable<ListTest>
{

    public int ItemID;

    public int ItemCost;

    public ListTest(int itemid,int itemcost)
    {
        ItemID = itemid;
        ItemCost = itemcost;
    }

    public int CompareTo(ListTest other)
    {
        if (other == null)
        {
            return 1;
        }
        else
        {
            // Only the sign matters: costs 5 and 3 give 2, so this item sorts after the other.
            return ItemCost - other.ItemCost;
        }
        
    }

	void Start ()
    {
       
	}
	
	void Update ()
    {
	
	}
}
