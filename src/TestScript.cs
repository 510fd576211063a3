using UnityEngine;
using System;

public class TestScript : MonoBehaviour {

	public string SlabItem = "Him#Shw#Nis#Kar";
	// Use this for initialization
	void Start () 
	{
		char[] delimiters = new char[] {'#'};
		string[] itemList = SlabItem.Split (delimiters, StringSplitOptions.RemoveEmptyEntries);

		for (int l=0; l<itemList.Length; l++) 
		{

			if(l==3)
			{
				SlabItem = SlabItem.Replace(itemList[l],string.Empty);
				Debug.Log("SlabItem " + SlabItem);
			}
		}

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
