/*
 * Handles the gift button. It clears the Santa flag, shows the opened gift, adds 2500 coins, and
 * loads the main menu two seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class SantaHandler : MonoBehaviour {

	public GameObject santa;
	public GameObject Santa2;
	public Sprite santa_sprite;

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{

	}

	public void Santa_Box_Btn()
	{
		PlayerPrefsX.SetBool ("isSantaCome", false);

		GameData gamedata = GameObject.Find("GameData").GetComponent<GameData>();

		Santa2.transform.FindChild("Santa_Gift").gameObject.SetActive (true);
		Santa2.transform.FindChild("Santa_Box").GetComponent<Image>().sprite = santa_sprite;

		// The coin total is saved at once; only the scene change waits for the Invoke delay.
		int coin = gamedata.LoadTotalCoin() + 2500;
		gamedata.SaveTotalCoin(coin);

		Invoke ("startGameAfterSanta", 2.0f);
	}

	void startGameAfterSanta(){
		Application.LoadLevel("MainMenu");
	}
}
