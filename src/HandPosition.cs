/*
 * Attaches the chef's two hand objects to this object's hand anchors. On enable it finds the
 * GameObject named "chef" and caches its ChefHandler. It then reparents both hands under RightHand
 * and LeftHand, zeroes their local position and rotation, and draws each one sorting order above
 * its anchor's sprite. AgainSet repeats the attach at unit scale. It relies on the handler cached
 * by OnEnable, so it works only after OnEnable has run.
 */
using UnityEngine;

public class HandPosition : MonoBehaviour {


	public GameObject RightHand;
	public GameObject LeftHand;
	ChefHandler chefhandler;
	// Use this for initialization
	void Start () {
	
	}

	Vector3 DefaultRightHand,DefaultLeftHand;

	void OnEnable()
	{
		// If no object named "chef" exists, Find returns null and the GetComponent call throws.
		chefhandler = GameObject.Find ("chef").GetComponent<ChefHandler> ();
		chefhandler.RightHand.transform.SetParent (RightHand.transform);
		chefhandler.LeftHand.transform.SetParent (LeftHand.transform);
		chefhandler.LeftHand.transform.localPosition = Vector3.zero;
		chefhandler.RightHand.transform.localPosition = Vector3.zero;
		chefhandler.LeftHand.transform.localRotation = Quaternion.Euler (Vector3.zero);
		chefhandler.RightHand.transform.localRotation = Quaternion.Euler (Vector3.zero);
		// Scale 1.5 applies only on enable; AgainSet attaches the hands at scale 1 instead.
		chefhandler.LeftHand.transform.localScale = new Vector3 (1.5f, 1.5f, 1.5f);
		chefhandler.RightHand.transform.localScale = new Vector3 (1.5f, 1.5f, 1.5f);
		// Adding 1 to the anchor's sorting order draws each hand over its anchor sprite.
		chefhandler.RightHand.GetComponent<SpriteRenderer> ().sortingOrder = RightHand.GetComponent<SpriteRenderer> ().sortingOrder + 1;
		chefhandler.LeftHand.GetComponent<SpriteRenderer> ().sortingOrder = LeftHand.GetComponent<SpriteRenderer> ().sortingOrder + 1;
	}
	// Update is called once per frame
	void Update () {
	
	}
	public void AgainSet()
	{
		chefhandler.RightHand.transform.SetParent (RightHand.transform);
		chefhandler.LeftHand.transform.SetParent (LeftHand.transform);
		chefhandler.LeftHand.transform.localPosition = Vector3.zero;
		chefhandler.RightHand.transform.localPosition = Vector3.zero;
		chefhandler.LeftHand.transform.localRotation = Quaternion.Euler (Vector3.zero);
		chefhandler.RightHand.transform.localRotation = Quaternion.Euler (Vector3.zero);
		chefhandler.LeftHand.transform.localScale = Vector3.one;
		chefhandler.RightHand.transform.localScale = Vector3.one;
		chefhandler.RightHand.GetComponent<SpriteRenderer> ().sortingOrder = RightHand.GetComponent<SpriteRenderer> ().sortingOrder + 1;
		chefhandler.LeftHand.GetComponent<SpriteRenderer> ().sortingOrder = LeftHand.GetComponent<SpriteRenderer> ().sortingOrder + 1;
	}

}
