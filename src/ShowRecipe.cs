/*
 * Clicking an order opens the recipe prompt for that customer's order. It looks up the order's
 * recipe string in AccessVariables.dict, splits it on commas and passes the parts, with the order
 * id, to the prompt's RecipeHandler.
 */
using UnityEngine;

public class ShowRecipe : MonoBehaviour
 {

	AccessVariables access_var;
	public GameObject Order1;
	public int orderID;
 
	private void Start()
	{
		access_var = GameObject.Find("PositionController").GetComponent<AccessVariables>() as AccessVariables;
	}
 
	private void OnMouseDown()
	{
		// A prompt already open blocks the click, so recipes can't stack over other dialogs.
		if(UIManager.Instance.isPrompt)
			return;

		// Order id comes from the CustomerDown above this object's parent, so this object must sit
		// at least two levels under a customer.
		orderID = transform.parent.GetComponentInParent<CustomerDown>().OrderID;
		UIManager.Instance.Recipe_Prompt.SetActive(true);
		string temp = access_var.dict[orderID.ToString()];
		string[] result = new string[0];
		// Each pass produces the same split, so the result is just temp split on commas. An empty
		// recipe string leaves an empty array.
		for(int i = 0;i < temp.Length; i++)
			result = temp.Split(',');
		UIManager.Instance.Recipe_Prompt.GetComponent<RecipeHandler>().RecipeInitializeList(result,orderID.ToString());
	}

	private void Update()
	{
		
	}
 
}
