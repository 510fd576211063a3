/*
 * Animates a UI button image in two ways: through an Animator driven by a "Speed" float, or
 * through coroutines that swap the image's sprite on a timer. Start turns the Animator off with
 * Speed at 0, and btn_clicked flips Speed between 0 and 1 and replays the Animator. StartAnim
 * shows Fram_1 to Fram_10 in turn and then restarts itself. UpdateList rounds 1–5 slow that timer
 * and drop frames from SpriteList, and round 6 stops the loop.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class StoreAnimation : MonoBehaviour {

	public Image Utensil_Btn;
	public GameObject Utensil_Btn1;

	public Sprite Fram_1;
	public Sprite Fram_2;
	public Sprite Fram_3;
	public Sprite Fram_4;
	public Sprite Fram_5;
	public Sprite Fram_6;
	public Sprite Fram_7;
	public Sprite Fram_8;
	public Sprite Fram_9;
	public Sprite Fram_10;

	public List<Sprite> SpriteList=new List<Sprite>();


	/// <summary>
	/// Delay in seconds between sprite changes, shared by both coroutines; each UpdateList call
	/// adds 0.01, so 0.1 becomes 0.11 after one call.
	/// </summary>
	float time = 0.1f;
	Animator animator;

	// Use this for initialization
	void Start () {
		// Needs an Animator on the same GameObject, since the next lines use it directly.
		animator = this.gameObject.GetComponent<Animator> ();
		animator.enabled = false;
		animator.SetFloat ("Speed", 0);

	}


	void CreateList()
	{
		SpriteList.Clear ();
		// CreateList empties the list and frees its spare capacity, then refills it in frame order
		// 1 to 10.
		SpriteList.TrimExcess ();

		SpriteList.Add (Fram_1);
		SpriteList.Add (Fram_2);
		SpriteList.Add (Fram_3);
		SpriteList.Add (Fram_4);
		SpriteList.Add (Fram_5);
		SpriteList.Add (Fram_6);
		SpriteList.Add (Fram_7);
		SpriteList.Add (Fram_8);
		SpriteList.Add (Fram_9);
		SpriteList.Add (Fram_10);

	}

	// Update is called once per frame
	void Update () {
	
	}


	IEnumerator StartAnim()
	{
		// Reads the Fram fields, not SpriteList, so removing sprites from the list does not change
		// which frames appear here.
		yield return new WaitForSeconds (time);
		Utensil_Btn.sprite = Fram_1;
		yield return new WaitForSeconds (time);
		Utensil_Btn.sprite = Fram_2;
		yield return new WaitForSeconds (time);
		Utensil_Btn.sprite = Fram_3;
		yield return new WaitForSeconds (time);
		Utensil_Btn.sprite = Fram_4;
		yield return new WaitForSeconds (time);
		Utensil_Btn.sprite = Fram_5;
		yield return new WaitForSeconds (time);
		Utensil_Btn.sprite = Fram_6;
		yield return new WaitForSeconds (time);
		Utensil_Btn.sprite = Fram_7;
		yield return new WaitForSeconds (time);
		Utensil_Btn.sprite = Fram_8;
		yield return new WaitForSeconds (time);
		Utensil_Btn.sprite = Fram_9;
		yield return new WaitForSeconds (time);
		Utensil_Btn.sprite = Fram_10;

		// Restarting by name keeps the loop going and lets StopCoroutine("StartAnim") end it; at
		// time 0.1 one pass takes about 1 second.
		StartCoroutine("StartAnim");
	}


	public void btn_clicked()
	{
		// Exact float comparison holds because this class only ever writes 0 or 1 to Speed.
		if(animator.GetFloat("Speed")==0)
		{
			animator.enabled = true;
			animator.SetFloat ("Speed", 1);
			animator.Play(0,0);

		}
		else if(animator.GetFloat("Speed")==1)
		{
			animator.enabled = true;
			animator.SetFloat ("Speed", 0);
			animator.Play(0,0);
		}
	}
		
	void UpdateList(int round)
	{
		time += 0.01f;

		switch (round) {

		case 1:
			// List.Remove does nothing for a sprite that is already gone, so round 4, which
			// repeats round 1's pair, removes nothing after round 1.
			SpriteList.Remove (Fram_4);
			SpriteList.Remove (Fram_10);
			StartCoroutine ("StartAnim");
			break;

		case 2:
			SpriteList.Remove (Fram_5);
			SpriteList.Remove (Fram_9);
			StartCoroutine ("StartAnim");
			break;


		case 3:
			SpriteList.Remove (Fram_3);
			SpriteList.Remove (Fram_8);
			StartCoroutine ("StartAnim");
			break;


		case 4:
			SpriteList.Remove (Fram_4);
			SpriteList.Remove (Fram_10);
			StartCoroutine ("StartAnim");
			break;


		case 5:
			SpriteList.Remove (Fram_2);
			SpriteList.Remove (Fram_6);
			StartCoroutine ("StartAnim");
			break;

		case 6:
			StopCoroutine ("StartAnim");
			SpriteList.Clear();
			SpriteList.TrimExcess();
			break;
		
		}

	}



	/// <summary>
	/// count and round are fields, so their values carry over from one StartAnim1 run to the next.
	/// </summary>
	int count = 0;
	int round;
	IEnumerator StartAnim1()
	{
		bool isanim = false;



		yield return new WaitForSeconds (time);

		// count climbs to round, then round drops by one and count resets to 1; starting at count
		// 0 and round 2 it shows sprites 1, 2, 1, 1, 1 and then stops once round is 0.
		if (count < round) {
			count++;
		} else {
			count = 1;
			if (round > 0)
				round--;
			else
				isanim = true;
		}

		Debug.Log ("count "+count);
		Utensil_Btn.sprite=Resources.Load<Sprite>("New folder/"+count);
		if (isanim) {
			StopCoroutine ("StartAnim1");
		} else {
			StartCoroutine ("StartAnim1");
		}
	}



}
