/*
 * Routes the menu once the title animation stops. If the story is unfinished, it opens the story
 * with its music; otherwise it resumes a tutorial step, or it opens the level screen with the
 * daily reward and a pending-achievement badge. State is shared through the MainMenu statics
 * isStoryFinish, isTutorial and tuto_Count, and through the MainMenu and GameData that Start finds
 * by name, so Start must run before AnimationStop.
 */
using UnityEngine;

public class TitleAnimation : MonoBehaviour 
{
	MainMenu mainmenu;
	GameData gamedata;
	public Animator p_animator;


	void Start() 
	{
		// p_animator stays off until the story branch of AnimationStop turns it on.
		p_animator.enabled = false;
		mainmenu = GameObject.Find("Canvas").GetComponent<MainMenu>();
		gamedata = GameObject.Find ("GameData").GetComponent<GameData> ();
		GetComponent<Animator>().Play("tittle");

	
	}
	void Update () 
	{

	}
	public void AnimationStart()
	{
		GetComponent<Animator> ().Play ("title_animation");

	}
		

	public void AnimationStop()
	{


		if(MainMenu.isStoryFinish)
		{
			// Branches are tried in order and only the first match runs. Setting tuto_Count to 26
			// or 37 below, together with isTutorial, makes this check or the == 37 check match on
			// the next call.
			if(MainMenu.isTutorial && MainMenu.tuto_Count == 26)
			{
				mainmenu.LevelScreen.SetActive(true);
				mainmenu.Setting_Prompt.SetActive(true);
				mainmenu.TutorailHandler();
			}
			else if(gamedata.LoadTutorial_Level(1) && !gamedata.LoadTutorial_Level(2) && MainMenu.tuto_Count == 0 && GameData.LevelArray[1] == 1)
			{
				mainmenu.LevelScreen.SetActive(true);
				mainmenu.Setting_Prompt.SetActive(true);
				MainMenu.tuto_Count = 14;
				AccessVariables.LevelValue = 1;
				MainMenu.isTutorial = true;
				mainmenu.TutorailHandler();

			}
			else if(gamedata.LoadTutorial_Level(2) && !gamedata.LoadTutorial_Level(3) && MainMenu.tuto_Count == 0  && gamedata.LoadTutorial_Card() == 1)
			{
				// Unlike the other tutorial branches, this one leaves LevelScreen and
				// Setting_Prompt as they are.
				MainMenu.tuto_Count = 26;
				AccessVariables.LevelValue = 2;
				MainMenu.isTutorial = true;
				mainmenu.TutorailHandler();
			}

			else if(MainMenu.isTutorial && MainMenu.tuto_Count == 37)
			{
				mainmenu.LevelScreen.SetActive(true);
				mainmenu.Setting_Prompt.SetActive(true);
				mainmenu.TutorailHandler();
			}
			else if(gamedata.LoadTutorial_Level(3) && MainMenu.tuto_Count == 0 && gamedata.LoadTutorial_Card() == 2)
			{
				MainMenu.tuto_Count = 37;
				AccessVariables.LevelValue = 8;
				mainmenu.LevelScreen.SetActive(true);
				MainMenu.isTutorial = true;
				mainmenu.TutorailHandler();
			}
			else if(!MainMenu.isTutorial )
			{
				mainmenu.LevelScreen.SetActive(true);
				mainmenu.Setting_Prompt.SetActive(true);
				mainmenu.Title_Prompt.SetActive(false);
				mainmenu.DailyReward_Handler();

				SoundManager.instance.ManageBGM();
				// Sums the pending-achievement counters. A positive total is shown as text on the
				// badge's first child; for example, pending values of 2 and 1 show 3.
				MainMenu.Pending_achiv = gamedata.Pending_1+gamedata.Pending_2+gamedata.Pending_3+gamedata.Pending_4+gamedata.Pending_5+gamedata.Pending_6+gamedata.Pending_7+gamedata.Pending_8+gamedata.Pending_9+gamedata.Pending_10
				+gamedata.Pending_11+gamedata.Pending_12+gamedata.Pending_13+gamedata.Pending_14+gamedata.Pending_15+gamedata.Pending_16+gamedata.Pending_21+gamedata.Pending_22
					+gamedata.Pending_19+gamedata.Pending_20;

				if(MainMenu.Pending_achiv > 0)
				{
					mainmenu.Achivement_Pending_Base.SetActive(true);
					mainmenu.Achivement_Pending_Base.transform.GetChild (0).GetComponent<UnityEngine.UI.Text> ().text =
						MainMenu.Pending_achiv.ToString () ;
				}
				else{
					mainmenu.Achivement_Pending_Base.SetActive(false);
				
				}

			}
		

		}	
		else if(!MainMenu.isStoryFinish )
		{
			mainmenu.LevelScreen.SetActive(false);
			mainmenu.Story.SetActive(true);
			SoundManager.instance.isstorySound = true;
			p_animator.enabled = true;
			SoundManager.instance.ManageBGM();
		}

		// Runs after either path, so the achievement prompt is hidden at the end of this call.
		mainmenu.Achivement_Prompt.SetActive (false);


	}
	public void PuchSound()
	{
		SoundManager.instance.PlayingSound("Puch");
	}
	public void BounceSound()
	{
		SoundManager.instance.PlayingSound("Bounce");
	}
	public void HornSound()
	{
		SoundManager.instance.PlayingSound("Horn");
	}		


}
