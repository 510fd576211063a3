/*
 * Flies one of four coin sprites from a fixed spot to the UI coin image while fading it out, then
 * hides it. CoinAnimationHandler picks the coin by a zero-based id, and iTween drives both the
 * move and the fade, calling the per-coin update and finish methods on this object by name. Each
 * launch also advances the level 1 tutorial, and Tutorial_Customer_Swan frees the seats in the
 * shared CustomerHandler once its on-screen count reaches zero.
 */
using UnityEngine;

public class CoinAnimation : MonoBehaviour 
{
	public GameObject Coin_1, Coin_2, Coin_3, Coin_4;
	/// <summary>
	/// Found in Start by the scene object name "CustomerController".
	/// </summary>
	CustomerHandler chandler;

	void Start () 
	{
		chandler = GameObject.Find ("CustomerController").GetComponent<CustomerHandler> ();
		Coin_1.SetActive (false);
		Coin_2.SetActive (false);
		Coin_3.SetActive (false);
		Coin_4.SetActive (false);
	}

	void Update ()
	{
	}

	/// <summary>
	/// id 0 to 3 selects Coin_1 to Coin_4, each with its own start point and scale; any other id
	/// does nothing, not even the tutorial step. The ValueTo tween runs a number from 1 to 0 over
	/// the same second as the move; its onupdate method writes that number into the coin's alpha
	/// and oncomplete hides the coin.
	/// </summary>
	public void CoinAnimationHandler(int id)
	{
		switch (id + 1)
		{
		case 1:
			Coin_1.SetActive (true);
			Coin_1.transform.localScale = new Vector3 (0.8f, 0.8f, 0.8f);
			Coin_1.transform.localPosition = new Vector3 (-4.15f, 0.32f, 0f);
			iTween.MoveTo(Coin_1,iTween.Hash("position",UIManager.Instance.Coin_Image.transform.position,"time",1f, "easetype",iTween.EaseType.easeInOutCubic));
			iTween.ValueTo(gameObject, iTween.Hash("from", 1.0f, "to", 0.0f, "time", 1.0f , "easetype", iTween.EaseType.easeInOutCubic  , "onupdate", "CoinParticleUpdate1", "oncomplete", "AnimationFinish1"));
			TutorialHandler ();
			break;
		case 2:
			Coin_2.SetActive (true);
			Coin_2.transform.localPosition = new Vector3 (-5.36f, -0.11f, 0f);
			Coin_2.transform.localScale = new Vector3 (0.9f,0.9f, 0.9f);
			iTween.MoveTo(Coin_2,iTween.Hash("position",UIManager.Instance.Coin_Image.transform.position,"time",1f, "easetype",iTween.EaseType.easeInOutCubic));
			iTween.ValueTo(gameObject, iTween.Hash("from", 1.0f, "to", 0.0f, "time", 1.0f, "easetype", iTween.EaseType.easeInOutCubic, "onupdate", "CoinParticleUpdate2", "oncomplete", "AnimationFinish2"));
			TutorialHandler ();
			break;
		case 3:
			Coin_3.SetActive (true);
			Coin_3.transform.localPosition = new Vector3 (-6.66f, -0.73f, 0f);
			Coin_3.transform.localScale = Vector3.one;
			iTween.MoveTo(Coin_3,iTween.Hash("position",UIManager.Instance.Coin_Image.transform.position,"time",1f, "easetype",iTween.EaseType.easeInOutCubic));
			iTween.ValueTo(gameObject, iTween.Hash("from", 1.0f, "to", 0.0f, "time", 1.0f, "easetype", iTween.EaseType.easeInOutCubic, "onupdate", "CoinParticleUpdate3", "oncomplete", "AnimationFinish3"));
			TutorialHandler ();
			break;
		case 4:
			Coin_4.SetActive (true);
			Coin_4.transform.localPosition = new Vector3 (-8.2f, -1.47f, 0f);
			Coin_4.transform.localScale = Vector3.one;
			iTween.MoveTo(Coin_4,iTween.Hash("position",UIManager.Instance.Coin_Image.transform.position,"time",1f, "easetype",iTween.EaseType.easeInOutCubic));
			iTween.ValueTo(gameObject, iTween.Hash("from", 1.0f, "to", 0.0f, "time", 1.0f, "easetype", iTween.EaseType.easeInOutCubic, "onupdate", "CoinParticleUpdate4", "oncomplete", "AnimationFinish4"));
			TutorialHandler ();
			break;
		}
	}

	/// <summary>
	/// Counts one customer off the screen without going below 0; at 0 all four seats are marked
	/// free and new customers are allowed, which also happens on every call made while the count is
	/// already 0.
	/// </summary>
	public void Tutorial_Customer_Swan()
	{
		if (chandler.temp_CustomerShownOnScreen >0)
			chandler.temp_CustomerShownOnScreen--;

		if (chandler.temp_CustomerShownOnScreen == 0) {
			chandler.availableSeatForCustomers [0] = true;
			chandler.availableSeatForCustomers [1] = true;
			chandler.availableSeatForCustomers [2] = true;
			chandler.availableSeatForCustomers [3] = true;
			chandler.canCreateNewCustomer =true;
		}
	}

	/// <summary>
	/// Only level 1 acts: on every coin launch it sets the tutorial step to 11 and asks UIManager
	/// to show it.
	/// </summary>
	public void TutorialHandler()
	{
		switch(AccessVariables.LevelValue)
		{
		case 1: 
			MainMenu.tuto_Count = 11;
			UIManager.Instance.TutorailHandler ();
			break;
		case 2:
			break;
		case 3:
			break;
		case 4:
			break;
		case 5:
			break;
		}
	}

	void AnimationFinish1()
	{
		Coin_1.SetActive (false);
	}
	void AnimationFinish2()
	{
		Coin_2.SetActive (false);
	}

	void AnimationFinish3()
	{
		Coin_3.SetActive (false);
	}
	void AnimationFinish4()
	{
		Coin_4.SetActive (false);
	}

	/// <summary>
	/// Keeps the sprite's colour channels and replaces only alpha with the tween value.
	/// </summary>
	void CoinParticleUpdate1(float value)
	{
		Coin_1.GetComponent<SpriteRenderer> ().color = new Color (Coin_1.GetComponent<SpriteRenderer> ().color.r, Coin_1.GetComponent<SpriteRenderer>().color.g, Coin_1.GetComponent<SpriteRenderer> ().color.b, value);
	}
	void CoinParticleUpdate2(float value)
	{
		Coin_2.GetComponent<SpriteRenderer> ().color = new Color (Coin_2.GetComponent<SpriteRenderer> ().color.r, Coin_2.GetComponent<SpriteRenderer>().color.g, Coin_2.GetComponent<SpriteRenderer> ().color.b, value);
	}
	void CoinParticleUpdate3(float value)
	{
		Coin_3.GetComponent<SpriteRenderer> ().color = new Color (Coin_3.GetComponent<SpriteRenderer> ().color.r, Coin_3.GetComponent<SpriteRenderer>().color.g, Coin_3.GetComponent<SpriteRenderer> ().color.b, value);
	}
	void CoinParticleUpdate4(float value)
	{
		Coin_4.GetComponent<SpriteRenderer> ().color = new Color (Coin_4.GetComponent<SpriteRenderer> ().color.r, Coin_4.GetComponent<SpriteRenderer>().color.g, Coin_4.GetComponent<SpriteRenderer> ().color.b, value);
	}
}
