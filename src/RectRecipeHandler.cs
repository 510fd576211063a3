using UnityEngine;

public class RectRecipeHandler : MonoBehaviour {

	UtensilHandler utensile;

	// Use this for initialization
	void Start () {

		utensile = transform.parent.GetComponent<UtensilHandler>();

	}	
	// Update is called once per frame
	void Update ()
	{

	}

	void OnMouseDown()
	{
		if (utensile.UtensilContainList.Count > 0 && utensile.UtensilContainList[0] == int.Parse(transform.GetChild (0).GetComponent<SpriteRenderer> ().sprite.name)) 
		{
			utensile.RecipeClicked ();
		}
	}
}
