/*
 * Public handlers that swap SantaHandler's first Santa object for the second and play named sounds
 * through the SoundManager on the Engine object.
 */
using UnityEngine;

public class Santa_event : MonoBehaviour {

	public SantaHandler SH;

	// Use this for initialization
	void Start () {
	
	}
	public void Santa_2_Start()
	{
		SH.santa.SetActive (false);
		SH.Santa2.SetActive (true);
	}

	public void HOHO_Sound()
	{
		GameObject.Find("Engine").GetComponent<SoundManager>().PlayingSound("HOHOHO");
	}

	public void Gift_Collect()
	{
		GameObject.Find("Engine").GetComponent<SoundManager>().PlayingSound("MachineSplash");
	}
}
