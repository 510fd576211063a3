/*
 * Steps through a story by playing animator states Page1 to Page7 on each page button press, then
 * leaves the story for level 1. Start must run first, since it finds the MainMenu on the object
 * named Canvas that the closing handlers use.
 */
using UnityEngine;

public class StoryHandler : MonoBehaviour 
{
	int Pageno;
	public Animator S_Animator;
	public AnimationState anim;
	MainMenu mainmenu;

	void Start () 
	{
		mainmenu = GameObject.Find("Canvas").GetComponent<MainMenu>();
		S_Animator.Play("Page1");
	}


	public void Page_1_Btn()
	{
		S_Animator.Play("Page2");
	}
	public void Page_2_Btn()
	{
		S_Animator.Play("Page3");
	}
	public void Page_3_Btn()
	{
		S_Animator.Play("Page4");
	}
	public void Page_4_Btn()
	{
		S_Animator.Play("Page5");
	}
	public void Page_5_Btn()
	{
		S_Animator.Play("Page6");
	}
	public void Page_6_Btn()
	{
		S_Animator.Play("Page7");
	}
	public void Page_7_Btn()
	{
	
		// Page_7_Btn and Skip_Btn do the same thing: hide the story, pick level 1 in tutorial mode
		// and show the loading screen.
		gameObject.SetActive(false);
		AccessVariables.LevelValue = 1;
		Levels.levelclick_value = 1;
		MainMenu.isTutorial = true;
		mainmenu.Story.SetActive(false);
		mainmenu.LoadingScreen.SetActive(true);
		SoundManager.instance.isstorySound = false;
	}
	public void Skip_Btn()
	{
		gameObject.SetActive(false);
		AccessVariables.LevelValue = 1;
		Levels.levelclick_value = 1;
		MainMenu.isTutorial = true;
		mainmenu.Story.SetActive(false);
		mainmenu.LoadingScreen.SetActive(true);
		SoundManager.instance.isstorySound = false;
	}
}
