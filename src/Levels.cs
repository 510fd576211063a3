/*
 * Builds the level-select map and moves a van between level buttons. Start finds 115 level buttons
 * under the Canvas by path and styles each one as locked or unlocked from GameData.LevelArray,
 * along with its label and stars. It records the highest unlocked level in Last_Unlock_Level, and
 * the LevelAnimation coroutine blinks the selected button between gray and red. Level_Btn applies
 * tutorial gating, moves the blink to the chosen level and gives van_handling a target, speed and
 * direction. VanStoped waits half a second and then asks MainMenu to check for a new utensil.
 * NewUtensilAdd shows a machine unlock splash when Last_Unlock_Level reaches certain levels and
 * saves that level through GameData.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Levels : MonoBehaviour
{
	/// <summary>
	/// Start fills slot i with the object named Level_(i+1), so a level number is always one more
	/// than its index.
	/// </summary>
	[HideInInspector]
	public GameObject[] Level;
	public Sprite LevelLocked;
	public Sprite LevelUnlocked;
	public Sprite LevelUnlocked_Pressed;
	
	MainMenu mainmenu;
	GameData gamedata;
	
	public Sprite FillStar;
	public Sprite UnFillStar;

	public Sprite Oven,ChopingBoard,Pan,WaterBoiler,MixingBoard,MixingMachine,MixingBowl;		//utensil sprites
	public Sprite Storage,WaffleMachine,Toaster,SaucePan;										//utensil sprites
	/// <summary>
	/// Set by LevelClicked: true when the clicked button is 1800 or more local units from the van.
	/// </summary>
	public static bool isMinDis;
	/// <summary>
	/// Holds the number of the level clicked last and is static, so it persists while the scene
	/// stays loaded. A value of 0 tells LevelClicked that no level has been clicked, so the blink
	/// is reset on the last unlocked level instead.
	/// </summary>
	public static int levelclick_value = 0;
	van_handling VH;

	/// <summary>
	/// Becomes true the first time LevelAnimation runs. OnEnable then restarts the blink, because
	/// deactivating the object stops running coroutines.
	/// </summary>
	bool isBtnAnim=false;
	/// <summary>
	/// Alternates between 0 and 1 to pick the blink colour. It is not reset when the coroutine
	/// restarts, so the blink continues from the next colour.
	/// </summary>
	int count=0;
	/// <summary>
	/// Loop condition of LevelAnimation. The loop checks it only after each half-second wait.
	/// </summary>
	bool isBunAnim=false;

	/// <summary>
	/// One-based number of the level whose button blinks.
	/// </summary>
	public int index;
	/// <summary>
	/// level is the one-based number parsed by Level_Btn, which VanStoped and wait reuse later.
	/// MachineUnlocked is the saved level at which the last machine splash was shown.
	/// </summary>
	int level,MachineUnlocked;


	/// <summary>
	/// Lookups run in Awake because OnEnable runs before Start and already reads mainmenu.
	/// </summary>
	private void Awake()
	{
		mainmenu = GameObject.Find("Canvas").GetComponent<MainMenu>();
		gamedata=GameObject.Find("GameData").GetComponent<GameData>();
	}
	
	private void OnEnable()
	{
		if (isBtnAnim)
		{
			StartCoroutine("LevelAnimation");
		}

		// A nonzero Move_Lev3 is used directly as an index into Level, so a value of n selects the
		// button Level_(n+1). The value is cleared afterwards so the jump happens only once.
		if(mainmenu.Move_Lev3 != 0)
		{
			GameObject go;
			go = Level[mainmenu.Move_Lev3];
			Level_Btn(go);
			GameData.Level_win_Next = false;
			mainmenu.Move_Lev3 = 0;
		}
	}

	/// <summary>
	/// Overwritten for each unlocked index during the loops, so it ends as the highest unlocked
	/// index plus one. For example, a LevelArray starting 1,1,1,0 leaves it at 3 if no later entry
	/// is unlocked.
	/// </summary>
	public static int Last_Unlock_Level = 0;

	void Start()
	{
		VH=GameObject.Find("VAN").GetComponent<van_handling>();
		// Every path Level_1 to Level_115 must exist, because SetActive is called on each result.
		Level = new GameObject[115];

		// One SpriteState is reused for every button, and only its pressedSprite changes between
		// locked and unlocked.
		SpriteState ss = new SpriteState();

		// The next-level path activates the buttons without their entry animation and resumes the
		// blink on levelclick_value. The other path goes through LevelButtonAnimation, which
		// blinks the last unlocked level.
		if(GameData.isNextLevel)
		{			
				for(int i=0;i<Level.Length;i++){

					Level[i] = GameObject.Find("Canvas/LevelScreen/Panel/Screen/Levels/Level_"+(i+1));
					Level[i].SetActive(true);

					if(GameData.LevelArray[i]==0)
					{
						// A locked button uses the same sprite for its pressed state, so pressing
						// it shows no change.
						Level[i].GetComponent<Image>().sprite=LevelLocked;
						ss.pressedSprite = LevelLocked;
						Level[i].GetComponent<Button>().spriteState = ss;
						StarsHide(i);
					}
					else
					{
						Level[i].GetComponent<Image>().sprite=LevelUnlocked;
						ss.pressedSprite = LevelUnlocked_Pressed;
						Level[i].GetComponent<Button>().spriteState = ss;
						Last_Unlock_Level = i + 1;
						StarsShow(i);
					}
					check(i);
				}
				// If levelclick_value is still 0 here, LevelAnimation would read Level[-1].
				index = levelclick_value;
				isBunAnim = true;
				StartCoroutine("LevelAnimation");

                NewUtensilAdd();

				// After a win, the next selection is clicked automatically unless a tutorial or
				// the machine splash is showing.
				if(GameData.Level_win_Next && !MainMenu.isTutorial && !mainmenu.MachineUnlock_Splash.activeSelf){
					GameObject go;
					go = Level[(index-1)];
					Level_Btn(go);
					GameData.Level_win_Next = false;
				}
		}
		else
		{
			for(int i=0;i<Level.Length;i++)
			{
                Level[i] = GameObject.Find("Canvas/LevelScreen/Panel/Screen/Levels/Level_" + (i + 1));
				Level[i].SetActive(false);			
			}
			LevelButtonAnimation();

			NewUtensilAdd();			
		}
	}	


	/// <summary>
	/// Activates each button and plays its animation. It applies the same sprite, star and label
	/// styling as Start, then passes this component to VH.VanTest and starts the blink on the last
	/// unlocked level.
	/// </summary>
	void LevelButtonAnimation()
	{
		SpriteState ss = new SpriteState ();

		for (int i = 0; i < Level.Length; i++)
		{

			if (GameData.LevelArray [i] == 0) {
				Level [i].SetActive (true);
				Level [i].animation.Play ();
				Level [i].GetComponent<Image> ().sprite = LevelLocked;
				ss.pressedSprite = LevelLocked;
				Level [i].GetComponent<Button> ().spriteState = ss;
				StarsHide (i);
			} else {
				Level [i].SetActive (true);
				Level [i].animation.Play ();
				Level [i].GetComponent<Image> ().sprite = LevelUnlocked;
				ss.pressedSprite = LevelUnlocked_Pressed;
				Level [i].GetComponent<Button> ().spriteState = ss;
				Last_Unlock_Level = i + 1;
				StarsShow (i);
			}
			check (i);
				
		}
		isBunAnim = true;
		index = Last_Unlock_Level;
		VH.VanTest (gameObject.GetComponent<Levels>());
		StartCoroutine("LevelAnimation");
	}
	
	/// <summary>
	/// Child 0 is the number label. Mode 0 shows labels for the first 27 buttons, mode 1 for 50,
	/// mode 2 for 77 and mode 3 for all of them. For example, in mode 1 index 49 (Level_50) is
	/// shown and index 50 is hidden. Any other mode leaves visibility unchanged.
	/// </summary>
	void check(int j)
	{
		switch (gamedata.LoadMode()) 
		{
		case 0:	
			if(j<27)
				Level [j].transform.GetChild (0).gameObject.SetActive (true);
		    else
				Level [j].transform.GetChild(0).gameObject.SetActive(false);
			break;

		case 1:	
			if(j<50)
				Level [j].transform.GetChild (0).gameObject.SetActive (true);
			else
				Level [j].transform.GetChild(0).gameObject.SetActive(false);
			break;

		case 2:	
			if(j<77)
				Level [j].transform.GetChild (0).gameObject.SetActive (true);
			else
				Level [j].transform.GetChild(0).gameObject.SetActive(false);
			break;

		case 3:
			if(j<=115)
				Level [j].transform.GetChild (0).gameObject.SetActive (true);
			else
				Level [j].transform.GetChild(0).gameObject.SetActive(false);
			break;
		}

		// Locked labels are gray with a black outline offset by (1,-1). Unlocked labels are white
		// with a dark red outline, and their outline distance is left as it is.
		if(GameData.LevelArray[j]==0){
			Level[j].transform.GetChild(0).GetComponent<Text>().color=new Color(0.525f,0.525f,0.525f,1);
			Outline txt= Level[j].transform.GetChild(0).gameObject.GetComponent<Outline>();
			txt.effectColor = new Color(0,0,0,1f);
			txt.effectDistance = new Vector2(1,-1);
		}else{
			Level[j].transform.GetChild(0).GetComponent<Text>().color=new Color(1,1,1);
			Outline txt= Level[j].transform.GetChild(0).gameObject.GetComponent<Outline>();
			txt.effectColor = new Color(0.525f,0.031f,0.071f,1f);
		}
	}

	/// <summary>
	/// Holds each colour for 0.5 seconds, giving a one-second gray/red cycle on Level[index-1]. The
	/// coroutine is started and stopped by its string name, which StopCoroutine("LevelAnimation")
	/// requires.
	/// </summary>
	IEnumerator LevelAnimation()
	{
		isBtnAnim = true;
		while(isBunAnim)
		{
			if(count == 0)
			{
				Level[index-1].GetComponent<Image>().color = Color.gray;
				count = 1;
				yield return new WaitForSeconds(0.5f);

			}
			else if(count == 1)
			{
				Level[index-1].GetComponent<Image>().color = Color.red;
				count = 0;
				yield return new WaitForSeconds(0.5f);
			}
		}
	}
	
	void Update()
	{
		
	}

	/// <summary>
	/// Takes the number after the underscore, so "Level_12" gives level 12. Choosing level 4 before
	/// its tutorial is saved forces tutorial step 81. While a tutorial runs, only step 14 with
	/// level 2 or step 81 with level 4 gets through, and every other click is ignored.
	/// </summary>
	public void Level_Btn(GameObject g)
	{
		string[] numbersOnly = g.name.Split('_');
		level = int.Parse (numbersOnly[1]);

		if(level==4 && !gamedata.LoadTutorial_Level(4)){
			MainMenu.isTutorial = true;
			MainMenu.tuto_Count = 81;
		}

		if(MainMenu.isTutorial)
		{
			if(MainMenu.tuto_Count == 14 && level == 2)
			{
				LevelClicked(g);
			}
			else if(MainMenu.tuto_Count == 81 && level == 4)
			{
				LevelClicked (g);
			}
		}
		else
		{
			LevelClicked (g);
		}
	
	}

	/// <summary>
	/// Acts only when the level is unlocked. It moves the blink from the previous button, which is
	/// reset to the white unlocked sprite, and then sends the van toward the clicked button.
	/// </summary>
	void LevelClicked(GameObject g)
	{
        if (GameData.LevelArray[level - 1] == 1)
			{
				isBunAnim = false;
				// The old loop is stopped first so that starting it again does not leave two blink
				// loops running.
				StopCoroutine("LevelAnimation");
				// Before any click, the button that was blinking belonged to the last unlocked
				// level; after that, it belongs to levelclick_value.
				if(levelclick_value == 0)
				{
					Level[Last_Unlock_Level-1].GetComponent<Image>().sprite=LevelUnlocked;
					Level[Last_Unlock_Level-1].GetComponent<Image>().color = Color.white;
					levelclick_value = level;
					index = levelclick_value;
					isBunAnim = true;

					StartCoroutine("LevelAnimation");
				}
				else
				{
					Level[levelclick_value-1].GetComponent<Image>().sprite=LevelUnlocked;
					Level[levelclick_value-1].GetComponent<Image>().color = Color.white;
					levelclick_value = level;
					index = levelclick_value;
					isBunAnim = true;
					StartCoroutine("LevelAnimation");
				}
				SoundManager.instance.PlayingSound("Button");
			VH.target_pos = g.transform.localPosition;
				float dis = (g.transform.localPosition - VH.transform.localPosition).magnitude;
				// Speed is 80% of the distance, so a button 1000 units away gives a speed of 800.
				VH.Speed = (dis*80/100);
				if (dis <1800){
					isMinDis = false;
				}
				else if (dis >=1800){
					isMinDis = true;
				}
				// isposUpdate is set only when the target is the last unlocked level.
				if(Last_Unlock_Level == level)
				{
					VH.isposUpdate = true;
				}
				
				// The van faces forward when the target lies at or to the right of it.
				if(g.transform.localPosition.x >= VH.transform.localPosition.x)
				{
					VH.isForword = true;
				}
				else
				{
					VH.isForword = false;
				}
				
				// Scrolling is disabled while the van moves.
				VH.scrollrect.enabled = false;
				VH.isMove = true;
			}
			else
			{

			}

	}

	/// <summary>
	/// Checks Last_Unlock_Level against fixed levels: 2 oven, 4 chopping board, 8 water boiler, 12
	/// mixing machine, 16 mixing board, 18 mixing bowl, 26 storage, 28 waffle machine, 32 toaster
	/// and 82 sauce pan. Nothing happens when LoadLevelUtensil returns the key's own number.
	/// Otherwise the splash appears only if Last_Unlock_Level is greater than the saved
	/// MachineUnlocked, and saving the level stops it from appearing again.
	/// </summary>
	public void NewUtensilAdd()
	{
		MachineUnlocked = gamedata.LoadMachineUnlocked();
		switch (Last_Unlock_Level) {
			case 2:if(gamedata.LoadLevelUtensil("104") == 104)
					{

					}
					else
					{
						// Level 2 also starts tutorial step 14 if its tutorial has not been saved.
						if(!gamedata.LoadTutorial_Level(2))
						{
							MainMenu.tuto_Count = 14;
							MainMenu.isTutorial = true;
							AccessVariables.LevelValue = 1;
							mainmenu.TutorailHandler();
						}

						if (Last_Unlock_Level > MachineUnlocked) {
							mainmenu.SplashMachine_img.sprite = Oven;
							mainmenu.SplashMachine_Text.text = "OVEN";
							
							// Only the oven splash plays the MachineSplash sound.
							SoundManager.instance.PlayingSound("MachineSplash");
							mainmenu.MachineUnlock_Splash.SetActive(true);
							mainmenu.MachineUnlock_Splash.animation.Play();
							mainmenu.SplashMachine_img.SetNativeSize();
							// Scales the image to its native size divided by 2.5, so 500x250
							// becomes 200x100.
							mainmenu.SplashMachine_img.rectTransform.sizeDelta = new Vector2(mainmenu.SplashMachine_img.rectTransform.rect.width/2.5F,mainmenu.SplashMachine_img.rectTransform.rect.height/2.5F);

							MachineUnlocked = Last_Unlock_Level;
							gamedata.SaveMachineUnlocked(MachineUnlocked);
						}
					}
					break;
		
			case 4:	if(gamedata.LoadLevelUtensil("103") == 103){
						
					}
					else
					{
						if(Last_Unlock_Level > MachineUnlocked)
						{
							mainmenu.SplashMachine_img.sprite = ChopingBoard;
							mainmenu.SplashMachine_Text.text = "CHOPPING BOARD";
							mainmenu.MachineUnlock_Splash.SetActive(true);
							mainmenu.MachineUnlock_Splash.animation.Play();
							mainmenu.SplashMachine_img.SetNativeSize();
							mainmenu.SplashMachine_img.rectTransform.sizeDelta = new Vector2(mainmenu.SplashMachine_img.rectTransform.rect.width/2.5F,mainmenu.SplashMachine_img.rectTransform.rect.height/2.5F);

							MachineUnlocked = Last_Unlock_Level;
							gamedata.SaveMachineUnlocked(MachineUnlocked);
						}
					}
					break;
			case 8:	if(gamedata.LoadLevelUtensil("102") == 102)
					{
						
					}
					else
					{
						if(Last_Unlock_Level > MachineUnlocked)
						{
							mainmenu.SplashMachine_img.sprite = WaterBoiler;
							mainmenu.SplashMachine_Text.text = "WATER BOILER";
							mainmenu.MachineUnlock_Splash.SetActive(true);
							mainmenu.MachineUnlock_Splash.animation.Play();
							mainmenu.SplashMachine_img.SetNativeSize();
							mainmenu.SplashMachine_img.rectTransform.sizeDelta = new Vector2(mainmenu.SplashMachine_img.rectTransform.rect.width/2.5F,mainmenu.SplashMachine_img.rectTransform.rect.height/2.5F);

							MachineUnlocked = Last_Unlock_Level;
							gamedata.SaveMachineUnlocked(MachineUnlocked);
						}
					}
					break;	
			case 12:if(gamedata.LoadLevelUtensil("105") == 105)
					{
						
					}
					else
					{
						if(Last_Unlock_Level > MachineUnlocked)
						{
							mainmenu.SplashMachine_img.sprite = MixingMachine;
							mainmenu.SplashMachine_Text.text = "MIXING MACHINE";
							mainmenu.MachineUnlock_Splash.SetActive(true);
							mainmenu.MachineUnlock_Splash.animation.Play();
							mainmenu.SplashMachine_img.SetNativeSize();
							mainmenu.SplashMachine_img.rectTransform.sizeDelta = new Vector2(mainmenu.SplashMachine_img.rectTransform.rect.width/2.5F,mainmenu.SplashMachine_img.rectTransform.rect.height/2.5F);

							MachineUnlocked = Last_Unlock_Level;
							gamedata.SaveMachineUnlocked(MachineUnlocked);
						}					
					}
					break;	
			case 16:if(gamedata.LoadLevelUtensil("107") == 107)
					{
						
					}
					else
					{
						if(Last_Unlock_Level > MachineUnlocked)
						{
							mainmenu.SplashMachine_img.sprite = MixingBoard;
							mainmenu.SplashMachine_Text.text = "MIXING BOARD";
							mainmenu.MachineUnlock_Splash.SetActive(true);
							mainmenu.MachineUnlock_Splash.animation.Play();
							mainmenu.SplashMachine_img.SetNativeSize();
							mainmenu.SplashMachine_img.rectTransform.sizeDelta = new Vector2(mainmenu.SplashMachine_img.rectTransform.rect.width/2.5F,mainmenu.SplashMachine_img.rectTransform.rect.height/2.5F);

							MachineUnlocked = Last_Unlock_Level;
							gamedata.SaveMachineUnlocked(MachineUnlocked);
						}						
					}
					break;
			case 18:if(gamedata.LoadLevelUtensil("106") == 106)
					{
						
					}
					else
					{
						if(Last_Unlock_Level > MachineUnlocked)
						{
							mainmenu.SplashMachine_img.sprite = MixingBowl;
							mainmenu.SplashMachine_Text.text = "MIXING BOWL";
							mainmenu.MachineUnlock_Splash.SetActive(true);
							mainmenu.MachineUnlock_Splash.animation.Play();
							mainmenu.SplashMachine_img.SetNativeSize();
							mainmenu.SplashMachine_img.rectTransform.sizeDelta = new Vector2(mainmenu.SplashMachine_img.rectTransform.rect.width/2.5F,mainmenu.SplashMachine_img.rectTransform.rect.height/2.5F);

							MachineUnlocked = Last_Unlock_Level;
							gamedata.SaveMachineUnlocked(MachineUnlocked);
						}						
					}
					break;	

			case 26:if(gamedata.LoadLevelUtensil("108") == 108)
					{
						
					}
					else
					{
						if(Last_Unlock_Level > MachineUnlocked)
						{
							mainmenu.SplashMachine_img.sprite = Storage;
							mainmenu.SplashMachine_Text.text = "STORAGE";
							mainmenu.MachineUnlock_Splash.SetActive(true);
							mainmenu.MachineUnlock_Splash.animation.Play();
							mainmenu.SplashMachine_img.SetNativeSize();
							mainmenu.SplashMachine_img.rectTransform.sizeDelta = new Vector2(mainmenu.SplashMachine_img.rectTransform.rect.width/2.5F,mainmenu.SplashMachine_img.rectTransform.rect.height/2.5F);

							MachineUnlocked = Last_Unlock_Level;
							gamedata.SaveMachineUnlocked(MachineUnlocked);
						}						
					}
					break;
			case 28:if(gamedata.LoadLevelUtensil("109") == 109)
					{
						
					}
					else
					{
						if(Last_Unlock_Level > MachineUnlocked)
						{
							mainmenu.SplashMachine_img.sprite = WaffleMachine;
							mainmenu.SplashMachine_Text.text = "WAFFLE MACHINE";
							mainmenu.MachineUnlock_Splash.SetActive(true);
							mainmenu.MachineUnlock_Splash.animation.Play();
							mainmenu.SplashMachine_img.SetNativeSize();
							mainmenu.SplashMachine_img.rectTransform.sizeDelta = new Vector2(mainmenu.SplashMachine_img.rectTransform.rect.width/2.5F,mainmenu.SplashMachine_img.rectTransform.rect.height/2.5F);

							MachineUnlocked = Last_Unlock_Level;
							gamedata.SaveMachineUnlocked(MachineUnlocked);
						}						
					}
					break;
			case 32:if(gamedata.LoadLevelUtensil("110") == 110)
					{
						
					}
					else
					{
						if(Last_Unlock_Level > MachineUnlocked)
						{
							mainmenu.SplashMachine_img.sprite = Toaster;
							mainmenu.SplashMachine_Text.text = "TOASTER";
							mainmenu.MachineUnlock_Splash.SetActive(true);
							mainmenu.MachineUnlock_Splash.animation.Play();
							mainmenu.SplashMachine_img.SetNativeSize();
							mainmenu.SplashMachine_img.rectTransform.sizeDelta = new Vector2(mainmenu.SplashMachine_img.rectTransform.rect.width/2.5F,mainmenu.SplashMachine_img.rectTransform.rect.height/2.5F);

							MachineUnlocked = Last_Unlock_Level;
							gamedata.SaveMachineUnlocked(MachineUnlocked);
						}						
					}
					break;
			case 82:if(gamedata.LoadLevelUtensil("111") == 111)
					{
						
					}
					else
					{
						if(Last_Unlock_Level > MachineUnlocked)
						{
							mainmenu.SplashMachine_img.sprite = SaucePan;
							mainmenu.SplashMachine_Text.text = "SAUCE PAN";
							mainmenu.MachineUnlock_Splash.SetActive(true);
							mainmenu.MachineUnlock_Splash.animation.Play();
							mainmenu.SplashMachine_img.SetNativeSize();
							mainmenu.SplashMachine_img.rectTransform.sizeDelta = new Vector2(mainmenu.SplashMachine_img.rectTransform.rect.width/2.5F,mainmenu.SplashMachine_img.rectTransform.rect.height/2.5F);

							MachineUnlocked = Last_Unlock_Level;
							gamedata.SaveMachineUnlocked(MachineUnlocked);
						}						
					}
					break;
			
		}
	}
	
	/// <summary>
	/// Hides Star_1 to Star_3 of button i, stopping at the first star that is missing.
	/// </summary>
	void StarsHide(int i)
	{
		for(int j=0;j<3;j++)
		{
			GameObject star= GameObject.Find("Canvas/LevelScreen/Panel/Screen/Levels/Level_"+(i+1)+"/Star_"+(j+1));
			if(star==null) return;
			star.SetActive(false);
		}
	}
	
	void StarsShow(int i)
	{
		// A count of 0 leaves the stars untouched. A count of 2 fills Star_1 and Star_2 and shows
		// Star_3 unfilled.
		int jobStars = gamedata.LoadCollectStars_Level(i+1);
		if (jobStars > 0) 
		{
			for (int j=0;j<3;j++)
			{
				GameObject star= GameObject.Find("Canvas/LevelScreen/Panel/Screen/Levels/Level_"+(i+1)+"/Star_"+(j+1));
				if(star==null) return;
				star.SetActive(true);
				if(jobStars>j)
				{
					star.GetComponent<Image>().sprite = FillStar;
				}
				else
				{
					star.GetComponent<Image>().sprite = UnFillStar;
				}
				
			}
		}
	}

	/// <summary>
	/// Outside a tutorial, selects the button for index again as if it had been clicked.
	/// </summary>
	public void Test()
	{
		if (!MainMenu.isTutorial) 
		{
			GameObject go;
			go = Level [(index - 1)];
			Level_Btn (go);
			GameData.Level_win_Next = false;
		}
	}

	/// <summary>
	/// Reuses the level from the last Level_Btn call. For an unlocked level in a permitted tutorial
	/// step, or with no tutorial, it calls wait after 0.5 seconds.
	/// </summary>
	public void VanStoped()
	{
		if (GameData.LevelArray [level - 1] == 1) {
			if (MainMenu.isTutorial && MainMenu.tuto_Count == 14) {
				Invoke("wait",0.5f);
			} else if (MainMenu.isTutorial && MainMenu.tuto_Count == 81) {
				Invoke("wait",0.5f);
			} else if(!MainMenu.isTutorial){
				Invoke("wait",0.5f);
			}
		} else {
			
		}
	}

	/// <summary>
	/// Called by name through Invoke.
	/// </summary>
	void wait()
	{
		mainmenu.CheckNewUtensil (level);
	}
}
