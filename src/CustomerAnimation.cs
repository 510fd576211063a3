/*
 * Loops a customer's sprite through three timed phases, each starting the next: Smile, then
 * Normal, then Angry, which starts Smile again. The cycle repeats while the object stays active.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CustomerAnimation : MonoBehaviour {
	
	/// <summary>
	/// Sprites are chosen by index, so the list needs at least 13 entries: Smile uses 0 to 4,
	/// Normal 5 to 8 and Angry 9 to 12.
	/// </summary>
	public List<Sprite> Character = new List<Sprite> ();
	
	void Start () {
		StartCoroutine ("Smile");
	}
	
	void Update () {
	
	}
	
	IEnumerator Smile(){
		// Smile's waits add up to 8.6 seconds, Normal's to 6 and Angry's to 5, so one full cycle
		// takes 19.6 seconds.
		yield return new WaitForSeconds (2f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [0];
		yield return new WaitForSeconds (0.1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [1];
		yield return new WaitForSeconds (0.1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [2];
		yield return new WaitForSeconds (0.1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [3];
		yield return new WaitForSeconds (0.1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [4];
		yield return new WaitForSeconds (2f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [3];
		yield return new WaitForSeconds (1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [4];
		yield return new WaitForSeconds (1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [3];
		yield return new WaitForSeconds (2f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [0];
		yield return new WaitForSeconds (0.1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [1];
		yield return new WaitForSeconds (0.1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [2];
		// Starting the next phase as the last step chains the phases. The current coroutine then
		// ends, so only one phase runs at a time.
		StartCoroutine ("Normal");
	}
	
	IEnumerator Normal(){
		yield return new WaitForSeconds (3f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [5];
		yield return new WaitForSeconds (1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [6];
		yield return new WaitForSeconds (1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [7];
		yield return new WaitForSeconds (1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [8];
		StartCoroutine ("Angry");
	}
	
	IEnumerator Angry(){
		yield return new WaitForSeconds (2f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [9];
		yield return new WaitForSeconds (1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [10];
		yield return new WaitForSeconds (1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [11];
		yield return new WaitForSeconds (1f);
		gameObject.GetComponent<SpriteRenderer> ().sprite = Character [12];
		StartCoroutine ("Smile");
	}
}
