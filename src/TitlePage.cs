/*
 * Hides MainMenu's Title_Prompt when TitleAnimationFinish is called; Start finds MainMenu on
 * Canvas.
 */
using UnityEngine;

public class TitlePage : MonoBehaviour 
{
	MainMenu mainmenu;

	void Start () 
	{
		mainmenu = GameObject.Find("Canvas").GetComponent<MainMenu>();
	
	}
	void Update () 
	{
	
	}
	public void TitleAnimationFinish()
	{
		mainmenu.Title_Prompt.SetActive(false);
	}
}
