/*
 * Runs the HUD, prompts and end-of-level screens for one cooking level, and acts as the scene's
 * singleton through Instance. Awake hides every panel. Start then opens a level-task prompt, and
 * closing it through wait opens the kitchen and starts either the countdown timer or the
 * remaining-customer display. During play the coin counter and star bar are tweened with iTween
 * from access_var.Recent_Goal plus ComboAmount, the combo and Fast Cooking coroutines count down,
 * and the flags isPrompt, IsBooterPrompt and AccessVariables.isGamePause with Time.timeScale
 * decide what may run. A level ends through waitGameover, GameOver and GameOver2, which bank coins
 * and score in GameData and then show the failed prompt or call the chef's win routine; LevelWin
 * chains the StarWait, TextAnimation, Star and AchivedCards coroutines. Tutorial overlays are a
 * state machine keyed on AccessVariables.LevelValue and MainMenu.tuto_Count, stepped by
 * TutorailHandler.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Scene controller for the level UI; most methods are wired to buttons, to iTween callbacks by
/// method name, or to Invoke and StartCoroutine by string, so renaming a method breaks those
/// callers without a compile error.
/// </summary>
public class UIManager : MonoBehaviour
{
	/// <summary>
	/// Set in Awake with no check, so the UIManager that wakes last in a scene becomes the instance
	/// other scripts reach through UIManager.Instance.
	/// </summary>
	public static UIManager Instance;
	/// <summary>
	/// Resolved in Awake from the object named "PositionController"; it supplies Recent_Goal, Tip,
	/// Level_Finish, customer counts and the kitchen door calls used throughout this class.
	/// </summary>
	private AccessVariables access_var;
	/// <summary>
	/// Set to true only when LevelTimerStart counts the level time down to zero; nothing in this
	/// class clears it again.
	/// </summary>
	public bool isTimeFinish=new bool();


	//Prompt_Panel
	public GameObject LevelComplete;
	public GameObject LevelFailed;
	public GameObject LevelTimer;
	public GameObject LevelCustomer;
	public GameObject Recipe_Prompt;
	public GameObject Pause_Prompt;
	public GameObject Pause_btn;
	/// <summary>
	/// Found by name in Awake; every persisted value (coins, score, stars, cards, tutorial flags,
	/// watch-video counts) is read and written through it.
	/// </summary>
	private GameData gamedata;

	//Game_element
	public GameObject GameDetails;
	public GameObject Total_Coin_Text;
	public Image Coin_Image;
	public GameObject RemainingCust_Text;
	public GameObject TotalCust_Text;
	public GameObject Gaol_Text;
	public GameObject Booster_Prompt;	
	public GameObject Booster_Btn_Image;
	public GameObject NeverBurn_Active;
	public GameObject FastCooking_Active;
	public GameObject DoubleProfit_Active;
	public GameObject InstaneServe_Active;

	//Combo_Toolbar
	public GameObject ComboPrompt;
	public GameObject Combo_Bar;
	public GameObject Combo_Customer_Text;
	/// <summary>
	/// Number of customers served in the current combo. This class only reads it and resets it to 0
	/// when the combo timer ends; a value of 3 or more pays a bonus in Combo_Percent and makes
	/// GameOver wait for the combo to finish.
	/// </summary>
	public int Combo_Customer = new int();
	/// <summary>
	/// Seconds left on the combo bar. ComboStart_Timer snapshots it as the full length when it
	/// starts, so it must be positive then, and this class never refills it; GameOver sets it to 0
	/// to end a running combo at once.
	/// </summary>
	public float ComboTime = 30.0f;
	/// <summary>
	/// True while a ComboStart_Timer loop is running. Stopping the coroutine by name leaves it
	/// true, which the level-3 tutorial uses to know the timer must be restarted.
	/// </summary>
	public bool iscombo = new bool();
	/// <summary>
	/// Counts combos that ended with 3 or more customers and paid a bonus.
	/// </summary>
	private int Total_CompleteCombo;
	/// <summary>
	/// Base amount that Combo_Percent takes a percentage of; zeroed in Awake.
	/// </summary>
	public int ComboEarning = new int();
	[HideInInspector]
	public bool IsBooterPrompt = new bool();

	//Tutorial
	public GameObject Tutorial_Prompt;
	public GameObject Tutorial_Text;
	public GameObject Tutorial_Arrow;
	public GameObject Tutorial_BlackImage;
	public GameObject Tutorail_Bg;
	public GameObject Tutorial_Box;
	public GameObject Tutorial_Tap_Btn;
	/// <summary>
	/// Customers served in this level; LevelWin saves it when it beats the stored best for the
	/// level.
	/// </summary>
	public int Total_serve_customers = new int();

	private CustomerHandler chandler;

	public GameObject combo_coin;
	public Text LevelTimer_text;

	[HideInInspector]
	public bool isPrompt = new bool();
	//Booster
	private int Booster_Price = new int();
	private int Booster_Quantity = new int ();

	public AchivCard[] achivcard;
	public BoosterAnimation Booster_Animation;
	public Divider[] divider;

	public LevelTask LevelTask_Prompt;
	public LevelTask2 LevelTask_Prompt2;
	public GameObject BoosterActive_Prompt;

	public GameObject PurchaseFail_prompt;
	//Level_Complete_Prompt_Name
	public Text LevelComplete_score_Text;
	public Text Tip;
	public Text ComboText;
	public Text TotalEarning;
	public Text levelComplete_played;

	public GameObject LevelComplete_Text1;
	public GameObject LevelComplete_Text2;
	public GameObject LevelComplete_Earning;
	public GameObject LevelComplete_Tips;
	public GameObject LevelComplete_Combo;
	public GameObject LevelComplete_TotalEarning;

	public GameObject LevelComplete_Star_1;
	public GameObject LevelComplete_Star_2;
	public GameObject LevelComplete_Star_3;
	public GameObject LevelComplete_Particle_Star_1;
	public GameObject LevelComplete_Particle_Star_2;
	public GameObject LevelComplete_Particle_Star_3;
	public GameObject LevelComplete_Particle_Onetime;
	public GameObject LevelComplete_Particle_Continue;
	public GameObject LevelComplete_Next_Btn;
	public GameObject LevelComplete_Replay_Btn;
	public GameObject Loading_Screen;


	//LevelFailed_Prompt_Name	
	public Text LevelFailed_score_Text;
	public Text levelFailed_played;
	public Text levelFailed_Hint;

	//Watch Video
	private static int gameovercounter = 0;
	public GameObject LevelComplete_WV;
	public GameObject WatchVideo_Prompt;
	public Text WV_Text;
	/// <summary>
	/// Becomes 1 after the level-complete video reward is paid, which hides the offer in
	/// AchivedCards; NextLevel_Btn and Replay_Btn reset it.
	/// </summary>
	private int Levelcomplete_counterWV = 0;

	//Star
	public GameObject star1;
	public GameObject star2;
	public GameObject star3;
	public GameObject fill_bar;

	private int Score;
	[HideInInspector]
	public int TotalMoney = new int();
	/// <summary>
	/// Combo bonus coins earned this level. The level total is always access_var.Recent_Goal plus
	/// this value, in the HUD, the stars, the banked coins and the score.
	/// </summary>
	public int ComboAmount = new int();

	/// <summary>
	/// Percentages of AccessVariables.Goal needed for one, two and three stars, filled by
	/// SetStarPercntageValue at the end of Awake.
	/// </summary>
	private int Star1_Percentage = new int();
	private int Star2_Percentage = new int();
	private int Star3_Percentage = new int();

	/// <summary>
	/// Runs before any Start, so Instance, gamedata and access_var are ready for other scripts'
	/// Start methods. It hides every prompt, booster marker, star and particle, zeroes the combo
	/// totals and the star bar, and finally picks the star thresholds, which needs
	/// AccessVariables.Goal already set for this level.
	/// </summary>
	void Awake()
	{
		Instance = this;
		// GameObject.Find returns null when no object has that name, and GetComponent on it then
		// throws, so the scene must contain objects named "GameData" and "PositionController".
		gamedata=GameObject.Find("GameData").GetComponent<GameData>();
		ComboAmount = 0;
		ComboEarning = 0;
		access_var = GameObject.Find("PositionController").GetComponent<AccessVariables>();



		PurchaseFail_prompt.SetActive(false);
		LevelComplete.SetActive(false);
		LevelFailed.SetActive(false);
		Recipe_Prompt.SetActive(false);
		LevelTimer.SetActive(false);
		LevelCustomer.SetActive(false);
		Pause_Prompt.SetActive(false);
		GameDetails.SetActive(true);

		//Booster_Active
		NeverBurn_Active.SetActive(false);
		FastCooking_Active.SetActive(false);
		DoubleProfit_Active.SetActive(false);
		InstaneServe_Active.SetActive(false);

		Loading_Screen.SetActive(false);
		//Combo Start
		ComboPrompt.SetActive(false);

		//Tutorial
		Tutorial_Prompt.SetActive(false);

		//Booster
		Booster_Prompt.SetActive(false);
		BoosterActive_Prompt.SetActive(false);
		WatchVideo_Prompt.SetActive(false);

		//Booster_Animation
		Booster_Animation.BoosterAnimation_Prompt.SetActive(true);
		Booster_Animation.NeverBurn_Move.SetActive(false);
		Booster_Animation.InstantServe_Move.SetActive(false);
		Booster_Animation.FaseCooking_Move.SetActive(false);
		Booster_Animation.DoubleProfit_Move.SetActive(false);

		star1.SetActive(false);
		star2.SetActive(false);
		star3.SetActive(false);

		LevelComplete_Particle_Continue.SetActive(false);
		LevelComplete_Particle_Onetime.SetActive(false);
		LevelComplete_Particle_Star_1.SetActive(false);
		LevelComplete_Particle_Star_2.SetActive(false);
		LevelComplete_Particle_Star_3.SetActive(false);


		// Both task prompts and the three goal-type rows of the first prompt start hidden; SetTask
		// turns on exactly the ones that match this level.
		LevelTask_Prompt.Level_Task_Prompt.SetActive(false);
		LevelTask_Prompt2.Level_Task_Prompt2.SetActive(false);

		LevelTask_Prompt.Cust_Lost_based.SetActive(false);
		LevelTask_Prompt.Cust_based.SetActive(false);
		LevelTask_Prompt.Time_based.SetActive(false);
	

		// The coin text must always hold a plain integer, because Combo_Percent, UpdateCoins and
		// Cust_UpdateCoins read it back with int.Parse as the tween start value.
		Total_Coin_Text.GetComponent<Text>().text = string.Empty+0;
		fill_bar.transform.GetComponent<Image>().fillAmount = 0f;

		combo_coin.SetActive (false);
		isPrompt = false;
		// Stays false until NextLevel_Btn sets it after a win.
		GameData.Level_win_Next = false;
		// Star thresholds depend on the level goal, so this call has to run after
		// AccessVariables.Goal is known and before Star_Score or Star first reads them.
		SetStarPercntageValue();
	}

	/// <summary>
	/// Maps the level total onto the star bar so the one-, two- and three-star goals sit at about
	/// 0.33, 0.66 and 0.99 of the fill, tweens the bar there, and shows the star icons once the
	/// goal is reached. Example with Goal 800 and percentages 100/140/170: star goals are 800, 1120
	/// and 1360; a total of 600 is in the first band, 800/0.33 ≈ 2424, fill ≈ 0.25; a total of 1200
	/// is in the second band, 1120/0.66 ≈ 1697, fill ≈ 0.71.
	/// </summary>
	public void Star_Score()
	{
		float star1_goal = AccessVariables.Goal*Star1_Percentage/100f;
		float star2_goal = AccessVariables.Goal*Star2_Percentage/100f;
		float star3_goal = AccessVariables.Goal*Star3_Percentage/100f;
		// Combo coins count toward the stars, just like coins earned from customers.
		int recent_goal = access_var.Recent_Goal+ComboAmount;

		float fill_amount = 0f;
		float decrement = 0f;

		// The first band covers everything below the two-star goal, including totals still under
		// the level goal; with Star1_Percentage at 100, star1_goal equals Goal.
		if(recent_goal < star2_goal)
		{
			decrement = star1_goal/0.33f;
			fill_amount = recent_goal/decrement;
		}else if(recent_goal >= star2_goal && recent_goal < star3_goal)
		{
			decrement = star2_goal/0.66f;
			fill_amount = recent_goal/decrement;
		}
		else if(recent_goal >= star3_goal)
		{
			// In the top band the ratio passes 1 once the total exceeds star3_goal/0.99, e.g.
			// 1400/(1360/0.99) ≈ 1.02.
			decrement = star3_goal/0.99f;
			fill_amount = recent_goal/decrement;
		}

		float fillstart = fill_bar.transform.GetComponent<UnityEngine.UI.Image>().fillAmount;
		// Tweens from the bar's current fill to the new one over one second; iTween calls
		// StarBarFillUpdate on this object each frame by name, so the callback names must match
		// the methods below.
		iTween.ValueTo(gameObject,iTween.Hash("from",fillstart,"to",fill_amount,"time",1f,"easetype",iTween.EaseType.easeInOutCubic,"onupdate","StarBarFillUpdate","oncomplete","StarBarFillComplete"));

		// Stars are only shown at or above the goal, and the star sound plays on every call while
		// the total stays there, not only when a new star is earned.
		if(recent_goal>=AccessVariables.Goal)
		{
			SoundManager.instance.PlayingSound ("LevelStar");
			if(recent_goal>=star1_goal && recent_goal<star2_goal)
			{
				star1.SetActive(true);
				star2.SetActive(false);
				star3.SetActive(false);
			} 
			else if(recent_goal>=star2_goal && recent_goal<star3_goal){
				star1.SetActive(true);
				star2.SetActive(true);
				star3.SetActive(false);
			} 
			else if(recent_goal>=star3_goal){
				star1.SetActive(true);
				star2.SetActive(true);
				star3.SetActive(true);
			}
		}
		else {
			// Below the goal every star icon is hidden, so a total that drops back clears them.
			star1.SetActive(false);
			star2.SetActive(false);
			star3.SetActive(false);
		}
	}

	/// <summary>
	/// iTween onupdate target for the star bar; writes each tweened value straight to the Image
	/// fill.
	/// </summary>
	private void StarBarFillUpdate(float value)
	{
		fill_bar.transform.GetComponent<UnityEngine.UI.Image>().fillAmount = value;
	}

	/// <summary>
	/// Named as the oncomplete callback of the star-bar tween; it has no work to do.
	/// </summary>
	private void StarBarFillComplete()
	{
		
	}

	
	/// <summary>
	/// Pays the combo bonus: 3 customers give 20% of ComboEarning, each extra customer adds 5%, and
	/// 9 or more are capped at 50%; fewer than 3 pay nothing. The percentage is taken in integer
	/// arithmetic before it reaches the float, e.g. 8 customers and ComboEarning 137 give 45*137 =
	/// 6165, /100 = 61. It then flies the coin sprite to the HUD coin, counts the HUD number up,
	/// and fades the sprite out.
	/// </summary>
	public void Combo_Percent()
	{
		
		float combo_coin = 0f; 

		if(Combo_Customer >= 9)
		{
			combo_coin = (50*ComboEarning)/100;
		}else if(Combo_Customer == 8)
		{
			combo_coin = (45*ComboEarning)/100;
		}else if(Combo_Customer == 7)
		{
			combo_coin = (40*ComboEarning)/100;
		}else if(Combo_Customer == 6)
		{
			combo_coin = (35*ComboEarning)/100;
		}else if(Combo_Customer == 5)
		{
			combo_coin = (30*ComboEarning)/100;
		}else if(Combo_Customer == 4)
		{
			combo_coin = (25*ComboEarning)/100;
		}else if(Combo_Customer == 3)
		{
			combo_coin = (20*ComboEarning)/100;
		}
		
		// The bonus goes into ComboAmount, which every later total, star check and save adds to
		// Recent_Goal.
		ComboAmount += (int)combo_coin;
		TotalMoney += (int)combo_coin;

		this.combo_coin.SetActive (true);
		// Resets the flying coin to its start point inside the combo prompt before each flight.
		this.combo_coin.transform.localPosition = new Vector3 (16f,34f,0f);

		// Starts the count-up from whatever the HUD shows now, which is why the coin text must
		// stay an integer string.
		float f_start = int.Parse(Total_Coin_Text.GetComponent<Text>().text);
		float f_end = access_var.Recent_Goal+ComboAmount;
		
		// The onupdate callback writes truncated ints, so the TotalCoinUpdated callback writes the
		// exact final total at the end.
		iTween.ValueTo(gameObject,iTween.Hash("from",f_start,"to",f_end,"time",0.5f,"easetype",iTween.EaseType.easeInOutCubic,"onupdate","ComboCoinUpdate","oncomplete","TotalCoinUpdated"));
		iTween.MoveTo(this.combo_coin,iTween.Hash("position",Coin_Image.transform.position,"time",0.7f,"easetype",iTween.EaseType.easeInOutCubic));

		// One-second alpha fade from 1 to 0 that runs alongside the 0.7-second flight; its
		// completion hides both the coin and the combo prompt.
		iTween.ValueTo(gameObject,iTween.Hash("from",1f,"to",0f,"time",1f,"easetype",iTween.EaseType.easeInOutCubic,"onupdate","CoinParticleUpdate1","oncomplete","AnimationFinish1"));
	}

	/// <summary>
	/// iTween onupdate target for the combo count-up; truncates each tweened float to an int for
	/// the text.
	/// </summary>
	private void ComboCoinUpdate(float newvalue)
	{
		Total_Coin_Text.GetComponent<Text>().text = string.Empty + (int)newvalue;
	}

	/// <summary>
	/// Keeps the coin image's colour channels and replaces only its alpha with the tweened value.
	/// </summary>
	private void CoinParticleUpdate1(float value)
	{
		combo_coin.transform.GetComponent<Image>().color = new Color (combo_coin.transform.GetComponent<Image>().color.r,combo_coin.transform.GetComponent<Image>().color.g,combo_coin.transform.GetComponent<Image>().color.b,value);
	}

	/// <summary>
	/// Runs when the fade ends; hiding the combo prompt here keeps it on screen until the bonus
	/// coin has finished flying.
	/// </summary>
	private void AnimationFinish1()
	{
		combo_coin.SetActive(false);
		ComboPrompt.SetActive (false);
	}
	

	/// <summary>
	/// Runs after every Awake, so access_var and gamedata are set. It finds the customer
	/// controller, hides the pause and booster buttons until the task prompt is dismissed, dims the
	/// premium ingredient shine, and opens the task prompt through SetTask.
	/// </summary>
	void Start ()
	{
		chandler = GameObject.Find("CustomerController").GetComponent<CustomerHandler>();
		Pause_btn.SetActive(false);

		Booster_Btn_Image.SetActive(false);
	
		
		ParticleDeActivate();
		SetTask();
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Escape-key handling is skipped during the tutorial, so the hardware back key cannot
		// close prompts the tutorial depends on.
		if(!MainMenu.isTutorial)
		{
			HardwareKeyPress();
		}
	}

	/// <summary>
	/// Entry point for a level that has run out of time or customers. If the total is below the
	/// goal, it offers the failed-level video when ads are configured, no video was taken in this
	/// attempt (gameovercounter 0), fewer than 6 such videos are saved, and the player is not in
	/// the tutorial; otherwise, and for any level that met its goal, GameOver runs after 0.5 s.
	/// </summary>
	public void waitGameover()
	{
		int Recent_Goal = access_var.Recent_Goal + ComboAmount;

		if(Recent_Goal<AccessVariables.Goal)
		{
			
			if(AdCoVideoAdCalling.configure && gameovercounter==0 && gamedata.LoadLevelFailed_WatchVideo()<6 && !MainMenu.isTutorial)
			{
				WatchVideo_Prompt.SetActive(true);
				// The offer text depends on the finish type. For a Customer_Lost_Based level the
				// prompt still opens, with whatever text it last held.
				if(access_var.Level_Finish == AccessVariables.LevelFinish.Total_Customer_Based)
				{
					WV_Text.text = "ADD EXTRA 4\nCUSTOMERS";
				}
				else if(access_var.Level_Finish == AccessVariables.LevelFinish.Time_Based)
				{
					WV_Text.text = "ADD EXTRA 2\nMINUTES";
				}
			}
			else{
				WatchVideo_Prompt.SetActive(false);
				// Invoke uses the method name as a string, so renaming GameOver silently stops
				// this call.
				Invoke("GameOver",0.5f);
			}

		}
		else
			Invoke("GameOver",0.5f);
	}

	/// <summary>
	/// Resets the video counter, then, if a combo of 3 or more is running, only zeroes ComboTime
	/// and returns. The combo timer then ends on its next frame, pays the bonus, resets
	/// Combo_Customer to 0 and calls GameOver again when gameplay has stopped, and that second call
	/// gets past this check. Completing the level therefore relies on that timer's closing step.
	/// </summary>
	public void GameOver()
	{
		gameovercounter = 0;

		if(Combo_Customer >= 3)
		{
			ComboTime = 0.0f;
			return;
		
		}
			
		// Closes the kitchen door and stops any combo timer that is still running, then gives the
		// door a second before GameOver2 banks the results.
		access_var.KitchenDoorClose();
		ComboStop();
		Invoke("GameOver2",1f);
	}
	
	/// <summary>
	/// Banks the level and picks the result screen. It adds the tip to the saved lifetime tip total
	/// and the level total to the saved coin total and score, clears the per-level dictionaries and
	/// the premium ingredient list, locks out prompts, and refreshes the HUD. A total at or above
	/// the goal stops the music and hands over to ChefHandler.ChefWin; a lower total shows the
	/// failed prompt with a random hint.
	/// </summary>
	void GameOver2()
	{
			// Must run before the premium list is cleared below, because it uses that list to find
			// which item shines to switch off.
			ParticleDeActivate();	
			int count_Tip = gamedata.LoadTotal_EarnCoins_Tips();
			count_Tip += access_var.Tip;
			gamedata.SaveTotal_EarnCoins_Tips(count_Tip);
			Tip.text = access_var.Tip.ToString();

			int Recent_Goal = access_var.Recent_Goal + ComboAmount;

			// Coins are added to the saved total on both the win and the fail path.
			gamedata.SaveTotalCoin(gamedata.LoadTotalCoin()+Recent_Goal);
			
			access_var.dict.Clear();
			access_var.dict_Cost.Clear();

			gamedata.No_Of_Premium_Ingredients_added.Clear();
			gamedata.No_Of_Premium_Ingredients_added.TrimExcess();
	
			ComboStop();
			Booster_Btn_Image.SetActive(false);
			Pause_btn.SetActive(false);
			Booster_Prompt.SetActive(false);
			// Set before the result screens appear so OnApplicationPause cannot open the pause
			// menu over them.
			isPrompt = true;
			BoosterActive_Prompt.SetActive(false);
			Star_Score();
			UpdateCoins ();
			Recent_Goal = access_var.Recent_Goal + ComboAmount;
			Score = gamedata.LoadScore();
			Score=Score+Recent_Goal;
			gamedata.SaveScore(Score);
			// Counts the level toward full-screen ad frequency unless isInterestialAds is set.
			if(!StoreManagerScript.isInterestialAds)
			{
				gamelogic_engine.show_fulladscounter ++;
			}
			if(Recent_Goal >= AccessVariables.Goal)
			{
				SoundManager.instance.Bgm_Ingame_STOPSound();
				GameObject.Find("chef").GetComponent<ChefHandler>().ChefWin();
			}
			else{
				UnHideAds();
                SoundManager.instance.PlayingSound("LevelFail");
                SoundManager.instance.Bgm_Ingame_STOPSound();
                LevelFailed.SetActive(true);
				Recipe_Prompt.SetActive(false);
				SetLevelFailedHint();
				levelFailed_played.text = AccessVariables.LevelValue.ToString();
				LevelFailed_score_Text.text=Recent_Goal.ToString();
				// A failed level clears the run of levels won without burning that
				// CheckAchivement_19 counts.
				gamedata.NeverBurn_LevelList.Clear();
				gamedata.NeverBurn_LevelList.TrimExcess();
			}
	}

	/// <summary>
	/// First stage of the win screen. It hides the four earnings texts, waits frame by frame until
	/// the legacy Animation on the prompt's first child reaches half its clip, reveals headings,
	/// rows and particles in 0.5 s steps, then starts TextAnimation. The child must carry an
	/// Animation with a default clip, or the loop condition throws.
	/// </summary>
	IEnumerator StarWait()
	{
		LevelComplete_score_Text.gameObject.SetActive(false);
		Tip.gameObject.SetActive(false);
		ComboText.gameObject.SetActive(false);
		TotalEarning.gameObject.SetActive(false);

		while(LevelComplete.transform.GetChild(0).animation[LevelComplete.transform.GetChild(0).animation.clip.name].normalizedTime<0.5f)
		{
			yield return 0;
		}

		SoundManager.instance.PlayingSound ("LevelComplete");
		LevelComplete_Text1.SetActive (true);
		LevelComplete_Text2.SetActive (true);
		yield return new WaitForSeconds(0.5f);
		levelComplete_played.transform.parent.gameObject.SetActive (true);
		LevelComplete_Earning.SetActive (true);
		LevelComplete_Tips.SetActive (true);
		LevelComplete_Combo.SetActive (true);
		LevelComplete_TotalEarning.SetActive (true);

		LevelComplete_Particle_Onetime.SetActive (true);	
		yield return new WaitForSeconds(0.5f);
		LevelComplete_Particle_Continue.SetActive (true);
		yield return new WaitForSeconds(0.4f);
		StartCoroutine("TextAnimation");
	}

	/// <summary>
	/// Counts four values up one after another: base earning (Recent_Goal minus Tip) in steps of 8%
	/// of itself, tip in steps of 5%, combo in steps of 5%, and the total (Recent_Goal plus
	/// ComboAmount) in steps of 10%. Each step is at least 1, and each count may overshoot, so the
	/// exact value is written once its loop ends. Example: earning 250 gives step 20, reaching 260
	/// after 13 frames before the text is set back to 250.
	/// </summary>
	IEnumerator TextAnimation()
	{
		int earning = access_var.Recent_Goal - access_var.Tip;
		int totalearning = access_var.Recent_Goal + ComboAmount;

		int value = 0;
		int diff = (int)(earning * 8f / 100f);
		// Steps of 0 or 1 both become 1, so small values count up one per frame and a zero value
		// skips its loop.
		if(diff<2)
		{
			diff=1;
		}

		LevelComplete_score_Text.gameObject.SetActive(true);
		SoundManager.instance.PlayingSound("ScoreCounter");

		while(value<earning)
		{
			value += diff;
			LevelComplete_score_Text.text = value.ToString();
			yield return 0;
		}

		LevelComplete_score_Text.text = (access_var.Recent_Goal - access_var.Tip).ToString();

		yield return new WaitForSeconds(0.18f);

		value = 0;
		earning = access_var.Tip;
		diff = (int)(earning * 5f / 100f);
		if(diff<2)
		{
			diff=1;
		}

		Tip.gameObject.SetActive(true);
		SoundManager.instance.PlayingSound("ScoreCounter");

		while(value<earning)
		{
			value += diff;
			Tip.text = value.ToString();
			yield return 0;
		}

		Tip.text = access_var.Tip.ToString();

		yield return new WaitForSeconds(0.18f);

		value = 0;
		earning = ComboAmount;
		diff = (int)(earning * 5f / 100f);
		if(diff<2)
		{
			diff=1;
		}

		ComboText.gameObject.SetActive(true);
		SoundManager.instance.PlayingSound("ScoreCounter");

		while(value<earning)
		{
			value += diff;
			ComboText.GetComponent<UnityEngine.UI.Text> ().text = value.ToString ();
			yield return 0;
		}
		
		ComboText.GetComponent<UnityEngine.UI.Text> ().text = ComboAmount.ToString ();

		yield return new WaitForSeconds(0.18f);

		value = 0;
		diff = (int)(totalearning * 10f / 100f);
		if(diff<2)
		{
			diff=1;
		}

		TotalEarning.gameObject.SetActive(true);
		SoundManager.instance.PlayingSound("ScoreCounter");
		
		while(value<totalearning)
		{
			value += diff;
			TotalEarning.GetComponent<UnityEngine.UI.Text> ().text = value.ToString ();
			yield return 0;
		}
		
		TotalEarning.GetComponent<UnityEngine.UI.Text> ().text = totalearning.ToString ();

		yield return new WaitForSeconds(0.4f);

		// Started by name, like the other chained coroutines, so StopCoroutine with the same
		// string can cancel it.
		StartCoroutine("Star");
	}

	/// <summary>
	/// Countdown for time-based levels, started by name from wait. It subtracts Time.deltaTime only
	/// while AccessVariables.isGamePause is false, shows minutes and seconds from a TimeSpan (125.4
	/// s shows "02:05"), and below 30 s asks for the half-closed door on every frame until
	/// access_var.isShutter is true. When the time is gone it stops gameplay, removes the customers
	/// and calls GameOver.
	/// </summary>
	IEnumerator LevelTimerStart()
	{
		LevelTimer.SetActive(true);
		while(AccessVariables.LevelTime>0)
		{
			if(!AccessVariables.isGamePause)
			{
				AccessVariables.LevelTime-=Time.deltaTime;
				string text;
				// TimeSpan.Minutes is only the minutes part of the time (0 to 59), so the display
				// suits level times under an hour.
				System.TimeSpan timespan = System.TimeSpan.FromSeconds(AccessVariables.LevelTime);
    			text = string.Format("{0:00}:{1:00}", timespan.Minutes, timespan.Seconds);
				LevelTimer_text.GetComponent<UnityEngine.UI.Text> ().text = text;
				if(!access_var.isShutter && AccessVariables.LevelTime<30)
				{
					access_var.KitchenDoorHalfClose();
				}
			}
			
			yield return 0;
		}

		isTimeFinish=true;
		LevelTimer.SetActive(false);
		AccessVariables.isGamePlay=false;
		// isGamePlay is cleared before GameOver so a combo that GameOver cuts short calls GameOver
		// again from its timer.
		chandler.CustomerRemove();
		GameOver();
	}

	/// <summary>
	/// Next button on the win screen. Inside the tutorial it acts only at steps 13, 25 and 36,
	/// moving each to the following step; outside the tutorial it always acts. Acting means setting
	/// GameData.isNextLevel, hiding the win prompt and showing the loading screen; this method
	/// loads no scene itself.
	/// </summary>
	public void NextLevel_Btn()
	{

		// This check stands apart from the else-if chain below; after moving 13 to 14 none of the
		// following conditions match, because the count is now 14 and the tutorial flag is still
		// set.
		if(MainMenu.isTutorial && MainMenu.tuto_Count == 13)
		{
			MainMenu.tuto_Count = 14;
			GameData.isNextLevel = true;
			LevelComplete.SetActive (false);
			Loading_Screen.SetActive(true);
		}

		if(MainMenu.isTutorial && MainMenu.tuto_Count == 25 )
		{
			MainMenu.tuto_Count = 26;
			GameData.isNextLevel = true;
			LevelComplete.SetActive (false);
			Loading_Screen.SetActive(true);
		}

		else if(MainMenu.isTutorial && MainMenu.tuto_Count == 36)
		{
			MainMenu.tuto_Count = 37;
			GameData.isNextLevel = true;
			LevelComplete.SetActive (false);
			Loading_Screen.SetActive(true);
		}
		
		else if(!MainMenu.isTutorial)
		{
			GameData.isNextLevel = true;
			LevelComplete.SetActive (false);
			Loading_Screen.SetActive(true);
		}

		// These two run for every press, including tutorial presses at steps that did nothing
		// above.
		Levelcomplete_counterWV = 0;
		GameData.Level_win_Next = true;
	}

	/// <summary>
	/// Same hand-off as NextLevel_Btn, without the step-13 case and without resetting
	/// Levelcomplete_counterWV or Level_win_Next.
	/// </summary>
	public void Home_Btn()
	{
		if(MainMenu.isTutorial && MainMenu.tuto_Count == 25 )
		{
			MainMenu.tuto_Count = 26;
			GameData.isNextLevel = true;
			LevelComplete.SetActive (false);
			Loading_Screen.SetActive(true);
		}

		else if(MainMenu.isTutorial && MainMenu.tuto_Count == 36)
		{
			MainMenu.tuto_Count = 37;
			GameData.isNextLevel = true;
			LevelComplete.SetActive (false);
			Loading_Screen.SetActive(true);
		}

		else if(!MainMenu.isTutorial)
		{
			GameData.isNextLevel = true;
			LevelComplete.SetActive (false);
			Loading_Screen.SetActive(true);
		}
	}

	/// <summary>
	/// Ignored in the tutorial. It clears the chosen premium ingredients, restores Time.timeScale
	/// in case the game was paused, resets both watch-video counters and reloads the "WorkStart"
	/// scene; the sound and the prompt's exit animation below still run in this call after the load
	/// is requested.
	/// </summary>
	public void Replay_Btn()
	{
		if(MainMenu.isTutorial)
		{
			return;
		}
		gamedata.No_Of_Premium_Ingredients_added.Clear();
		gamedata.No_Of_Premium_Ingredients_added.TrimExcess();

		Time.timeScale = 1;
		gameovercounter = 0;
		Levelcomplete_counterWV = 0;
		AccessVariables.isGamePause = false;
		SoundManager.instance.PlayingSound("Button");
		Application.LoadLevel ("WorkStart");
		SoundManager.instance.PlayingSound("PromptOutgoing");
		LevelComplete.transform.GetChild(0).animation.Play("LevelComplete_Prompt_out");
		StartCoroutine(PromptOutAnim(LevelComplete));
	}

	/// <summary>
	/// Ignored in the tutorial. Setting Time.timeScale to 0 stops Time.deltaTime and scaled waits,
	/// which freezes the timers, tweens and WaitForSeconds coroutines, while isGamePause also stops
	/// LevelTimerStart and Booster_Btn.
	/// </summary>
	public void Pause_Btn()
	{
		if(MainMenu.isTutorial)
		{
			return;
		}
		UnHideAds();

		ParticleDeActivate();
		Time.timeScale = 0;
		AccessVariables.isGamePause = true;
		SoundManager.instance.PlayingSound("Button");
		Booster_Btn_Image.SetActive(false);
		Pause_btn.SetActive(false);
		Pause_Prompt.SetActive(true);
		isPrompt = true;
		SoundManager.instance.PlayingSound("PromptIncoming");
	}

    /// <summary>
    /// Opens the pause menu when the app is paused, unless another prompt is already up; isPrompt
    /// keeps the two from stacking.
    /// </summary>
    private void OnApplicationPause()
    {
		
        if (!isPrompt)
        {
            Pause_Btn();
        }
    }

    /// <summary>
    /// Reverses Pause_Btn: hides ads, restores time, re-lights premium items and shows the pause
    /// button again, with the booster button only from level 9 on.
    /// </summary>
    public void Resume_Btn()
	{
		HideAds();

		Time.timeScale = 1;
		ParticleActivate();
		AccessVariables.isGamePause = false;

		if(AccessVariables.LevelValue>=9)
		{
			Booster_Btn_Image.SetActive(true);
		}

		Pause_btn.SetActive (true);
		isPrompt = false;

		SoundManager.instance.PlayingSound("Button");
		Pause_Prompt.SetActive(false);
	}

	/// <summary>
	/// Leaves for the main menu through the same GameData.isNextLevel and loading-screen hand-off
	/// as the Next button, after resetting the pause state, the video counter and the premium
	/// ingredient list.
	/// </summary>
	public void mainMenu_Btn()
	{
		SoundManager.instance.Bgm_Ingame_STOPSound();
		GameData.isNextLevel = true;
		Time.timeScale = 1;
		gameovercounter = 0;
		AccessVariables.isGamePause = false;
		isPrompt = false;

		gamedata.No_Of_Premium_Ingredients_added.Clear();
		gamedata.No_Of_Premium_Ingredients_added.TrimExcess();

		if(AccessVariables.LevelValue>=9)
		{
			Booster_Btn_Image.SetActive(false);
		}
		Pause_btn.SetActive(false);
		Pause_Prompt.SetActive(false);
		LevelComplete.SetActive (false);
		Loading_Screen.SetActive(true);
	}

	/// <summary>
	/// Awards stars from the integer percentage of the goal reached: earning*100/Goal, e.g. Goal
	/// 800 and earning 1130 give 141, which with thresholds 100/140/170 is two stars. The saved
	/// star count for the level is only raised, never lowered. Stars and particles are revealed in
	/// 0.5 s steps, then AchivedCards starts with a random card count.
	/// </summary>
	IEnumerator Star()
	{
		int levelstar = gamedata.LoadCollectStars_Level(AccessVariables.LevelValue);
		int earning = access_var.Recent_Goal + ComboAmount;
		int RecentGoal_Percent = earning*100/(AccessVariables.Goal);

		// One star gives exactly one card draw.
		if(RecentGoal_Percent >= Star1_Percentage && RecentGoal_Percent < Star2_Percentage)
		{
            if (levelstar < 1)
            {
                levelstar = 1;
                gamedata.SaveCollectStars_Level(AccessVariables.LevelValue, levelstar);
            }

			LevelComplete_Star_1.SetActive (true);
			SoundManager.instance.PlayingSound ("LevelCompleteStar1");
			yield return new WaitForSeconds(0.5f);
			LevelComplete_Particle_Star_1.SetActive (true);
			StartCoroutine(AchivedCards(1));
		}
		else if(RecentGoal_Percent >= Star2_Percentage && RecentGoal_Percent < Star3_Percentage)
		{
			if(levelstar<2)
			{
				levelstar=2;
				gamedata.SaveCollectStars_Level(AccessVariables.LevelValue,levelstar);
			}
			SoundManager.instance.PlayingSound ("LevelCompleteStar1");
			LevelComplete_Star_1.SetActive (true);
			yield return new WaitForSeconds(0.5f);
			LevelComplete_Particle_Star_1.SetActive (true);
			SoundManager.instance.PlayingSound ("LevelCompleteStar2");
			LevelComplete_Star_2.SetActive (true);
			yield return new WaitForSeconds(0.5f);
			LevelComplete_Particle_Star_2.SetActive (true);
			// Random.Range with ints excludes the upper bound, so two stars give 2 or 3 card draws
			// and three stars (below) give 4 or 5.
			int ran_value = Random.Range(2,4);
			yield return new WaitForSeconds(1.0f);
			StartCoroutine(AchivedCards(ran_value));
		}
		else if(RecentGoal_Percent >= Star3_Percentage)
		{
			if(levelstar<3)
			{
				levelstar=3;
				gamedata.SaveCollectStars_Level(AccessVariables.LevelValue,levelstar);
			}
			SoundManager.instance.PlayingSound ("LevelCompleteStar1");
			LevelComplete_Star_1.SetActive (true);
			yield return new WaitForSeconds(0.5f);
			LevelComplete_Particle_Star_1.SetActive (true);
			SoundManager.instance.PlayingSound ("LevelCompleteStar2");
			LevelComplete_Star_2.SetActive (true);
			yield return new WaitForSeconds(0.5f);
			LevelComplete_Particle_Star_2.SetActive (true);
			SoundManager.instance.PlayingSound ("LevelCompleteStar3");
			LevelComplete_Star_3.SetActive (true);
			yield return new WaitForSeconds(0.5f);
			LevelComplete_Particle_Star_3.SetActive (true);
			int ran_value = Random.Range(4,6);
			yield return new WaitForSeconds(1.0f);
			StartCoroutine(AchivedCards(ran_value));
		}
	}

	/// <summary>
	/// Last stage of the win screen. It shows Next and Replay, may switch into a tutorial step that
	/// points at them, shows the level-complete video offer when allowed, and grants reward cards
	/// for any level above 1. Tutorial grants give a fixed stack of one card type and are recorded
	/// with SaveTutorial_Card; otherwise ran_value cards are drawn at random from
	/// access_var.Card_List and laid out in one to five slots.
	/// </summary>
	IEnumerator AchivedCards(int ran_value)
	{
		LevelComplete_Next_Btn.SetActive (true);
		LevelComplete_Replay_Btn.SetActive (true);

		// Each tutorial hand-off fires once: it depends on saved tutorial flags and on the saved
		// tutorial-card stage (0, then 1, then 2 per the grants below), and it sets isTutorial
		// before the video check, so the offer stays hidden on those screens.
		if(AccessVariables.LevelValue == 1 && !gamedata.LoadTutorial_Level(2))
		{
			MainMenu.tuto_Count = 13;
			MainMenu.isTutorial = true;
			TutorailHandler();
		}
		else if(AccessVariables.LevelValue == 2 && gamedata.LoadTutorial_Level(2) && gamedata.LoadTutorial_Card() == 0)
		{
			MainMenu.tuto_Count = 24;
			MainMenu.isTutorial = true;
			TutorailHandler();
		}
		else if(AccessVariables.LevelValue == 8 && gamedata.LoadTutorial_Level(3) && gamedata.LoadTutorial_Card() == 11)
		{
			MainMenu.tuto_Count = 35;
			MainMenu.isTutorial = true;
			TutorailHandler();
		}

		// The level-complete video is offered at most until 4 are saved, never in the tutorial,
		// and not again once its reward was paid for this win.
		if(AdCoVideoAdCalling.configure && gamedata.LoadLevelComplete_WatchVideo()<4 && !MainMenu.isTutorial && Levelcomplete_counterWV==0)
		{
			LevelComplete_WV.SetActive(true);
		}
		else
		{
			LevelComplete_WV.SetActive(false);
		}

		if(AccessVariables.LevelValue > 1)
		{
			// Step 24 or 25 with card stage 0 grants 45 copies of card "5" in the single centre
			// slot, moves the card stage to 1, and ends the coroutine so no random cards follow.
			if(MainMenu.tuto_Count == 24 || MainMenu.tuto_Count == 25)
			{
				if(gamedata.LoadTutorial_Card() == 0)
				{
					SoundManager.instance.PlayingSound("LevelCompleteCard");
					achivcard[0].Card.SetActive(true);
					achivcard[1].Card.SetActive(false);
					achivcard[2].Card.SetActive(false);
					achivcard[3].Card.SetActive(false);
					achivcard[4].Card.SetActive(false);
					int card_Value = gamedata.LoadCards("5");
					card_Value=card_Value+45;
					gamedata.SaveCards("5",card_Value);
					achivcard[0].Card.SetActive(true);
					achivcard[0].Card.transform.localPosition = new Vector3(0f,0f,0f);
					achivcard[0].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+5);
					achivcard[0].cardAmount.GetComponent<Text>().text = card_Value.ToString();
					gamedata.SaveTutorial_Card(1);
					achivcard[0].CardIcon.GetComponent<UnityEngine.UI.Image>().SetNativeSize();
						// Icon sizing used for every card: native size divided by 2.5, then scale
						// = 1 - largest side/100 (the *100/100 leaves the value unchanged).
						// Example: native 120x80 gives 48x32 and scale 0.52; a side of 100 or more
						// after the division gives a scale of zero or below.
						achivcard[0].CardIcon.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(achivcard[0].CardIcon.GetComponent<Image>().rectTransform.rect.width/2.5f,achivcard[0].CardIcon.GetComponent<Image>().rectTransform.rect.height/2.5f);
						float width = achivcard[0].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.x;
						float  heigth = achivcard[0].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.y;
						float  calculated=(width*100)/100;
						if(width>=heigth)
						{
							calculated=(width*100)/100;
						}
						else
						{
							calculated=(heigth*100)/100;
						}
						calculated=1-(calculated/100);
						achivcard[0].CardIcon.transform.localScale=new Vector3(calculated,calculated,calculated);
					yield return new WaitForSeconds(0.5f);
					achivcard[0].CardParticle.SetActive(true);
					yield break;
				}
			}

			// Step 36 with card stage 11 grants 50 Instant Serve booster cards and moves the card
			// stage to 2; unlike the earlier grant it does not stop the coroutine, but the
			// random-card branch is the else of this if, so it is skipped.
			if(MainMenu.tuto_Count == 36 && gamedata.LoadTutorial_Card() == 11)
			{
					SoundManager.instance.PlayingSound("LevelCompleteCard");
					achivcard[0].Card.SetActive(true);
					achivcard[1].Card.SetActive(false);
					achivcard[2].Card.SetActive(false);
					achivcard[3].Card.SetActive(false);
					achivcard[4].Card.SetActive(false);
					int card_Value = gamedata.LoadInstantServeCards();
					card_Value=card_Value+50;
					gamedata.SaveInstantServeCards(card_Value);
					achivcard[0].Card.SetActive(true);
					achivcard[0].Card.transform.localPosition = new Vector3(0f,0f,0f);
					achivcard[0].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Boosters/"+"Boosters_"+1001);
					achivcard[0].cardAmount.GetComponent<Text>().text = card_Value.ToString();
					gamedata.SaveTutorial_Card(2);
					achivcard[0].CardIcon.GetComponent<UnityEngine.UI.Image>().SetNativeSize();
						achivcard[0].CardIcon.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(achivcard[0].CardIcon.GetComponent<Image>().rectTransform.rect.width/2.5f,achivcard[0].CardIcon.GetComponent<Image>().rectTransform.rect.height/2.5f);
						float width = achivcard[0].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.x;
						float  heigth = achivcard[0].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.y;
						float  calculated=(width*100)/100;
						if(width>=heigth)
						{
							calculated=(width*100)/100;
						}
						else
						{
							calculated=(heigth*100)/100;
						}
						calculated=1-(calculated/100);
						achivcard[0].CardIcon.transform.localScale=new Vector3(calculated,calculated,calculated);
					yield return new WaitForSeconds(0.5f);
					achivcard[0].CardParticle.SetActive(true);
			}
			else
			{
				// Random draw: every draw picks an index into access_var.Card_List, so the same
				// card can come up more than once. Each draw adds one to that card's saved count,
				// and Dict_temp_list tallies the draws per card as strings, so the number of
				// distinct cards (1 to 5) picks the layout below.
				Dictionary <string,string> Dict_temp_list = new Dictionary<string, string>();
				achivcard[0].Card.SetActive(false);
				achivcard[1].Card.SetActive(false);
				achivcard[2].Card.SetActive(false);
				achivcard[3].Card.SetActive(false);
				achivcard[4].Card.SetActive(false);

				achivcard[0].CardParticle.SetActive(false);
				achivcard[1].CardParticle.SetActive(false);
				achivcard[2].CardParticle.SetActive(false);
				achivcard[3].CardParticle.SetActive(false);
				achivcard[4].CardParticle.SetActive(false);	

				divider[0].div.SetActive(false);
				divider[1].div.SetActive(false);
				divider[2].div.SetActive(false);
				divider[3].div.SetActive(false);

				for (int i = 0; i < ran_value; i++)
				{
					int ran = Random.Range (0,access_var.Card_List.Count);
					// int.Parse throws unless every entry of Card_List is a plain integer string.
					if(int.Parse(access_var.Card_List [ran])<1000)
					{
					}
					
					int card_Value = gamedata.LoadCards(access_var.Card_List [ran]);
					card_Value++;
					gamedata.SaveCards(access_var.Card_List [ran],card_Value);
					if(!Dict_temp_list.ContainsKey(access_var.Card_List [ran]))
					{
						Dict_temp_list.Add(access_var.Card_List [ran],"1");
					}
					else
					{
						int value = int.Parse(Dict_temp_list[access_var.Card_List [ran]]);
						Dict_temp_list[access_var.Card_List [ran]]=(value+1).ToString();
					}
				}
				// Each case below places that many distinct cards side by side; achivcard needs at
				// least 5 entries and divider at least 4.
				List<string> Key_list = new List<string> (Dict_temp_list.Keys);
				 switch(Key_list.Count)
				 {
				 case 1: 
				 	for (int i = 0; i < Key_list.Count; i++)
					{
						SoundManager.instance.PlayingSound("LevelCompleteCard");
						if(i==0)
						{
							achivcard[i].Card.SetActive(true);
							achivcard[i].Card.transform.localPosition = new Vector3(0f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(false);
						}
						achivcard[i].CardIcon.GetComponent<UnityEngine.UI.Image>().SetNativeSize();
						achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(achivcard[i].CardIcon.GetComponent<Image>().rectTransform.rect.width/2.5f,achivcard[i].CardIcon.GetComponent<Image>().rectTransform.rect.height/2.5f);
						// Only the single-card layout resizes divider[0]; it uses the same 2.5
						// reduction as the icons.
						divider[i].div.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(divider[i].div.GetComponent<Image>().rectTransform.rect.width/2.5f,divider[i].div.GetComponent<Image>().rectTransform.rect.height/2.5f);
						
						float width = achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.x;
						float  heigth = achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.y;
						float  calculated=(width*100)/100;
						if(width>=heigth)
						{
							calculated=(width*100)/100;
						}
						else
						{
							calculated=(heigth*100)/100;
						}
						calculated=1-(calculated/100);
						
						achivcard[i].CardIcon.transform.localScale=new Vector3(calculated,calculated,calculated);

						// A lone card gets a 0.5 s pause before its particle; the layouts with
						// more cards use 0.3 s per card.
						yield return new WaitForSeconds(0.5f);
						achivcard[i].CardParticle.SetActive(true);
					}
				 	break;
				 case 2:
				 	for (int i = 0; i < Key_list.Count; i++)
					{
						SoundManager.instance.PlayingSound("LevelCompleteCard");
						if(i==0)
						{
							achivcard[i].Card.SetActive(true);
							// Two cards sit at x = -23 and 47 with one divider between them.
							achivcard[i].Card.transform.localPosition = new Vector3(-23f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(false);
						}
						else if(i==1)
						{
							achivcard[i].Card.SetActive(true);
							achivcard[i].Card.transform.localPosition = new Vector3(47f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(true);
							divider[i].div.transform.localPosition = new Vector3(11.4f,0.5f,0f);
						}
						achivcard[i].CardIcon.GetComponent<UnityEngine.UI.Image>().SetNativeSize();
						achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(achivcard[i].CardIcon.GetComponent<Image>().rectTransform.rect.width/2.5f,achivcard[i].CardIcon.GetComponent<Image>().rectTransform.rect.height/2.5f);
						
						float width = achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.x;
						float  heigth = achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.y;
						float  calculated=(width*100)/100;
						if(width>=heigth)
						{
							calculated=(width*100)/100;
						}
						else
						{
							calculated=(heigth*100)/100;
						}
						calculated=1-(calculated/100);
						
						achivcard[i].CardIcon.transform.localScale=new Vector3(calculated,calculated,calculated);

						yield return new WaitForSeconds(0.3f);
						achivcard[i].CardParticle.SetActive(true);
					}
				 	break;
				 case 3:
				 	for (int i = 0; i < Key_list.Count; i++)
					{
						SoundManager.instance.PlayingSound("LevelCompleteCard");
						if(i==0)
						{
							achivcard[i].Card.SetActive(true);
							// Three cards sit at x = -70, 0 and 70 with two dividers.
							achivcard[i].Card.transform.localPosition = new Vector3(-70f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(false);
						}
						else if(i==1)
						{
							achivcard[i].Card.SetActive(true);
							achivcard[i].Card.transform.localPosition = new Vector3(0f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(true);
							divider[i].div.transform.localPosition = new Vector3(35.5f,-1.1f,0f);
						}
						else if(i==2)
						{
							achivcard[i].Card.SetActive(true);
							achivcard[i].Card.transform.localPosition = new Vector3(70f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(true);
							divider[i].div.transform.localPosition = new Vector3(-36f,-1.86f,0f);
						}
						achivcard[i].CardIcon.GetComponent<UnityEngine.UI.Image>().SetNativeSize();
						achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(achivcard[i].CardIcon.GetComponent<Image>().rectTransform.rect.width/2.5f,achivcard[i].CardIcon.GetComponent<Image>().rectTransform.rect.height/2.5f);
						
						float width = achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.x;
						float  heigth = achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.y;
						float  calculated=(width*100)/100;
						if(width>=heigth)
						{
							calculated=(width*100)/100;
						}
						else
						{
							calculated=(heigth*100)/100;
						}
						calculated=1-(calculated/100);
						
						achivcard[i].CardIcon.transform.localScale=new Vector3(calculated,calculated,calculated);

						yield return new WaitForSeconds(0.3f);
						achivcard[i].CardParticle.SetActive(true);
					}
				 	break;
				 case 4:
				 	for (int i = 0; i < Key_list.Count; i++)
					{
						SoundManager.instance.PlayingSound("LevelCompleteCard");
						if(i==0)
						{
							achivcard[i].Card.SetActive(true);
							// Four cards sit at x = -111, -41, 29 and 99; three dividers are
							// shown.
							achivcard[i].Card.transform.localPosition = new Vector3(-111f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(true);
							divider[i].div.transform.localPosition = new Vector3(64.1f,-2.6f,0f);
						}
						else if(i==1)
						{
							achivcard[i].Card.SetActive(true);
							achivcard[i].Card.transform.localPosition = new Vector3(-41f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(true);
							divider[i].div.transform.localPosition = new Vector3(-8.8f,-1.1f,0f);
						}
						else if(i==2)
						{
							achivcard[i].Card.SetActive(true);
							achivcard[i].Card.transform.localPosition = new Vector3(29f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(true);
							divider[i].div.transform.localPosition = new Vector3(-77.4f,-3.3f,0f);
						}
						else if(i==3)
						{
							achivcard[i].Card.SetActive(true);
							achivcard[i].Card.transform.localPosition = new Vector3(99f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(false);
						}
						achivcard[i].CardIcon.GetComponent<UnityEngine.UI.Image>().SetNativeSize();
						achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(achivcard[i].CardIcon.GetComponent<Image>().rectTransform.rect.width/2.5f,achivcard[i].CardIcon.GetComponent<Image>().rectTransform.rect.height/2.5f);
						
						float width = achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.x;
						float  heigth = achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.y;
						float  calculated=(width*100)/100;
						if(width>=heigth)
						{
							calculated=(width*100)/100;
						}
						else
						{
							calculated=(heigth*100)/100;
						}
						calculated=1-(calculated/100);
						
						achivcard[i].CardIcon.transform.localScale=new Vector3(calculated,calculated,calculated);

						yield return new WaitForSeconds(0.3f);
						achivcard[i].CardParticle.SetActive(true);
					}
				 	break;
				 case 5:
				 	for (int i = 0; i < Key_list.Count; i++)
					{
						SoundManager.instance.PlayingSound("LevelCompleteCard");
						if(i==0)
						{
							achivcard[i].Card.SetActive(true);
							// Five cards sit 70 apart from -140 to 140 with four dividers; the
							// fifth card sets no divider of its own.
							achivcard[i].Card.transform.localPosition = new Vector3(-140f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(true);
							divider[i].div.transform.localPosition = new Vector3(101.8f,-0.3f,0f);
						}
						else if(i==1)
						{
							achivcard[i].Card.SetActive(true);
							achivcard[i].Card.transform.localPosition = new Vector3(-70f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(true);
							divider[i].div.transform.localPosition = new Vector3(25.79997f,-0.3f,0f);
						}
						else if(i==2)
						{
							achivcard[i].Card.SetActive(true);
							achivcard[i].Card.transform.localPosition = new Vector3(0f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(true);
							divider[i].div.transform.localPosition = new Vector3(-47.3f,-0.3f,0f);
						}
						else if(i==3)
						{
							achivcard[i].Card.SetActive(true);
							achivcard[i].Card.transform.localPosition = new Vector3(70f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
							divider[i].div.SetActive(true);
							divider[i].div.transform.localPosition = new Vector3(-114.9f,-0.3f,0f);
						}
						else if(i==4)
						{
							achivcard[i].Card.SetActive(true);
							achivcard[i].Card.transform.localPosition = new Vector3(140f,0f,0f);
							achivcard[i].CardIcon.GetComponent<Image>().sprite=Resources.Load<Sprite>("Food objects/"+Key_list[i]);
							achivcard[i].cardAmount.GetComponent<Text>().text = Dict_temp_list[Key_list[i]];
						}
						achivcard[i].CardIcon.GetComponent<UnityEngine.UI.Image>().SetNativeSize();
						achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(achivcard[i].CardIcon.GetComponent<Image>().rectTransform.rect.width/2.5f,achivcard[i].CardIcon.GetComponent<Image>().rectTransform.rect.height/2.5f);
						
						float width = achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.x;
						float  heigth = achivcard[i].CardIcon.GetComponent<Image>().rectTransform.sizeDelta.y;
						float  calculated=(width*100)/100;
						if(width>=heigth)
						{
							calculated=(width*100)/100;
						}
						else
						{
							calculated=(heigth*100)/100;
						}
						calculated=1-(calculated/100);
						
						achivcard[i].CardIcon.transform.localScale=new Vector3(calculated,calculated,calculated);

						yield return new WaitForSeconds(0.3f);
						achivcard[i].CardParticle.SetActive(true);
					}
				 	break;
				 }
			}
		}
	}
	
	
	/// <summary>
	/// Runs the 20-second Fast Cooking booster. It flies the booster icon to its HUD marker (a 0.06
	/// s scale-up to 1.5, then a 0.54 s move while a tween shrinks it from 1.5 to 0.29), then
	/// drains the marker's radial fill from 1 to 0 while no prompt is open. At the end it clears
	/// access_var.isFastCooking, which it never sets itself, hides the marker, and hides the
	/// booster banner only when no other booster flag is still on.
	/// </summary>
	public IEnumerator FastCookingTimer()
	{
		float time = 20f;
		float value = time;
		FastCooking_Active.SetActive (true);
		BoosterActive_Prompt.SetActive(true);
		Booster_Animation.BoosterAnimation_Prompt.SetActive(true);
		Booster_Animation.FaseCooking_Move.SetActive(true);
		
		iTween.ScaleTo(Booster_Animation.FaseCooking_Move,iTween.Hash("scale",new Vector3(1.5f,1.5f,1.5f),"time",0.06f,"easetype",iTween.EaseType.easeInOutCubic));
		iTween.MoveTo(Booster_Animation.FaseCooking_Move,iTween.Hash("position",FastCooking_Active.transform.position,"time",0.54f,"delay",0.06f,"easetype",iTween.EaseType.easeInOutCubic));

		// This tween's completion callback, BoosterFastCookingFalse, hides the flying icon and
		// closes the booster prompt, so choosing the booster dismisses the prompt by itself.
		iTween.ValueTo(gameObject,iTween.Hash("from",1.5f,"to",0.29f,"time",0.54f,"delay",0.06f,"easetype",iTween.EaseType.easeInOutCubic,"onupdate","BoosterFastCookingUpdateScale","oncomplete","BoosterFastCookingFalse"));
		
		while (time>0 )
		{
			if(!isPrompt)
			{
				time -= 1f*Time.deltaTime;
				// Example: after 5 unpaused seconds time is 15, so the fill is 15/20 = 0.75.
				FastCooking_Active.transform.GetChild(0).GetComponent<Image> ().fillAmount = time / value;
			}
			yield return 0;
		}
		access_var.isFastCooking = false;
		FastCooking_Active.SetActive (false);
		
		if (!access_var.isFastCooking && !access_var.isNeverBurn && !access_var.isDoubleProfit && !access_var.isInstantServe)
		{
			BoosterActive_Prompt.SetActive(false);
		}
	}
	
	
	/// <summary>
	/// Waits until the object's legacy Animation clip is 98% through, polling each frame, then
	/// hides the object; the object needs an Animation with a default clip.
	/// </summary>
	IEnumerator BoosterAnimation_Deactivate(GameObject boosterMovement)
	{
		while(boosterMovement.animation[boosterMovement.animation.clip.name].normalizedTime<0.98f)
		{
			yield return 0;
		}
		boosterMovement.SetActive(false);
	}

	/// <summary>
	/// Hides all four active-booster markers at once.
	/// </summary>
	public void InactiveAllBooster()
	{
		NeverBurn_Active.SetActive(false);
		FastCooking_Active.SetActive(false);
		DoubleProfit_Active.SetActive(false);
		InstaneServe_Active.SetActive(false);
	}

	/// <summary>
	/// Shows the combo prompt with an empty bar and starts the combo timer by name, so ComboStop
	/// and the tutorial can stop it by the same string. ComboTime is not refilled here; each call
	/// starts another timer instance, and all running instances drain the shared ComboTime.
	/// </summary>
	public void ComboStart()
	{
		SoundManager.instance.PlayingSound("ComboStart");
		ComboPrompt.SetActive (true);
		Combo_Customer_Text.SetActive(true);
		Combo_Bar.GetComponent<Image> ().fillAmount = 0f;

		StartCoroutine("ComboStart_Timer");
	}

	/// <summary>
	/// Stopping by name only affects coroutines that were started by name, which is how ComboStart
	/// starts the timer; the code after the timer's loop does not run, so iscombo stays true and no
	/// bonus is paid.
	/// </summary>
	public void ComboStop()
	{
		StopCoroutine("ComboStart_Timer");
	}

	/// <summary>
	/// Drains ComboTime each unpaused frame and shows the remaining share on the bar, e.g. 18 s
	/// left of 30 gives a fill of 0.6. When it reaches zero, a combo of 3 or more plays the splash,
	/// counts the combo and pays Combo_Percent; a smaller one just hides the prompt. Either way
	/// Combo_Customer returns to 0.
	/// </summary>
	IEnumerator ComboStart_Timer()
	{
		float total_time = ComboTime;
		iscombo = true;

		while(ComboTime>0)
		{
			if(!(IsBooterPrompt))
			{
				// Raising ComboTime from outside extends the combo, but never beyond the length it
				// had when the timer started.
				if(ComboTime>total_time)
				{
					ComboTime = total_time;
				}

				ComboTime -= 1f*Time.deltaTime;
				float fillvalue = ComboTime/total_time;

				Combo_Bar.GetComponent<Image> ().fillAmount = fillvalue;
				Combo_Customer_Text.GetComponent<Text>().text=string.Empty+Combo_Customer;
			}
			yield return 0;
		}

		Combo_Bar.GetComponent<Image> ().fillAmount = 0f;
		iscombo = false;

		if(Combo_Customer >= 3)
		{
			SoundManager.instance.PlayingSound("ComboSplash");
			Total_CompleteCombo++;
			Combo_Percent ();
			// Gives the coin flight started by Combo_Percent time to play before the counter text
			// is reset.
			yield return new WaitForSeconds(0.5f);
			Combo_Customer = 0;
			Combo_Customer_Text.GetComponent<Text>().text=string.Empty+Combo_Customer;
		}
		else
		{
			Combo_Customer = 0;
			Combo_Customer_Text.GetComponent<Text>().text=string.Empty+Combo_Customer;
			Combo_Customer_Text.SetActive(false);
			ComboPrompt.SetActive (false);
		}

		// When gameplay has already stopped, this timer is the one that finishes the level; it is
		// how GameOver completes after zeroing ComboTime.
		if(!AccessVariables.isGamePlay)
		{
			GameOver();
		}
	}

	/// <summary>
	/// Tutorial state machine keyed on AccessVariables.LevelValue and MainMenu.tuto_Count. Each
	/// step arranges the overlay: speech box with slide animation, tap button, arrow and highlight
	/// placed over a target. A step that also writes the next count moves forward on the next call,
	/// usually a tap through Tuto_Continue; a step that leaves the count alone waits for gameplay
	/// code to change it. Counts such as 121, 111 and 51 are extra steps inserted into an otherwise
	/// ascending run.
	/// </summary>
	public void TutorailHandler()
	{
		HideAds();
		if(MainMenu.isTutorial)
		{
			// By default the overlay takes all taps; steps 13, 25, 36 and 41 to 43 switch this off
			// so the player can press the real Next or booster button under the arrow.
			Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
			if(AccessVariables.LevelValue == 1)
			{
				
				// Level 1 walks from 0 to 5 through text boxes, with step 2 handing over to
				// CustomerHandler to spawn the first customer.
				if(MainMenu.tuto_Count == 0)
				{
					
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Text.GetComponent<Text>().text = "Welcome to the Food van.";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					MainMenu.tuto_Count = 1;
				}
				else if(MainMenu.tuto_Count == 1)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Text.GetComponent<Text>().text = "Let's make some new recipes.";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					MainMenu.tuto_Count = 2;
				}
				else if(MainMenu.tuto_Count == 2)
				{
					Tutorial_Prompt.SetActive(false);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					// Control returns through CustomerHandler, which is expected to move the count
					// on to 3.
					GameObject.Find("CustomerController").GetComponent<CustomerHandler>().TutorialHandler();
				}
				else if(MainMenu.tuto_Count == 3)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(true);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Here comes a customer who wants a fried Egg.";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					MainMenu.tuto_Count = 4;
				}
				else if(MainMenu.tuto_Count == 4)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(true);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Now, follow the instructions to make it.";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					MainMenu.tuto_Count = 5;
				}
				else if(MainMenu.tuto_Count == 5)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(false);
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					// Steps 5, 6, 9 and 10 only point the arrow and highlight at a target; the
					// count is moved on by the gameplay action they ask for.
					Tutorial_Arrow.transform.localPosition = new Vector3(28f,116f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(25f,42f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.2f,1.2f,1.2f);
				}
				else if(MainMenu.tuto_Count == 6)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(false);
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(157f,-132f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(157f,-205f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(2f,2f,2f);
					
				}
				else if(MainMenu.tuto_Count == 7)
				{
					Tutorial_Prompt.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
				}
				else if(MainMenu.tuto_Count == 8)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(false);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Please wait till it get ready to serve.";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					Tutorial_Arrow.transform.localPosition = new Vector3(127f,-132f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(130f,-190f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1f,1f,1f);
				}
				else if(MainMenu.tuto_Count == 9)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(false);
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(157f,-132f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(174f,-192f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.6f,1.6f,1.6f);
					
				}
				else if(MainMenu.tuto_Count == 10)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Now Serve it to the customer.";
					Tutorial_Arrow.SetActive(true);
					Tutorial_Tap_Btn.SetActive(false);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(-172f,14f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 205f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(-289f,-20f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(2.5f,2.5f,2.5f);
				}
				else if(MainMenu.tuto_Count == 11)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(true);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Well done..!! you did a great job.";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					// 11 moves to 121 and 121 to 12, which inserts one more text step before step
					// 12 ends the level-1 tutorial.
					MainMenu.tuto_Count=121;
				}
				else if(MainMenu.tuto_Count == 121)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(true);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Tap to continue";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					MainMenu.tuto_Count=12;
				}
				else if(MainMenu.tuto_Count == 12)
				{
					// End of the level-1 tutorial: spawns the next customer through CoinAnimation,
					// saves the tutorial level and story as done, and gives the pause button back.
					Tutorial_Prompt.SetActive(false);
					GameObject.Find("EarnCoinsPositions").GetComponent<CoinAnimation>().Tutorial_Customer_Swan();
					MainMenu.isTutorial = false;
					gamedata.SaveTutorial_Level(1,true);
					gamedata.SaveStoryFinish(true);
					Pause_btn.SetActive(true);
				}
				else if(MainMenu.tuto_Count == 13)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = false;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(false);
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(117f,-58f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 228f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(61f,-110f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.5f,1f,1f);
				}
			}
			else if(AccessVariables.LevelValue == 2)
			{
				// 17 moves straight to 18 and re-enters this handler, so step 18 shows in the same
				// call.
				if(MainMenu.tuto_Count == 17)
				{
					MainMenu.tuto_Count = 18;
					TutorailHandler();
				}
				else if(MainMenu.tuto_Count == 18)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "New item added to your kitchen.";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(196f,139f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 0f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(285f,135f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.5f,1.5f,1.5f);
					MainMenu.tuto_Count = 19;
				}
				else if(MainMenu.tuto_Count ==19)
				{
					Tutorial_Prompt.SetActive(false);
					GameObject.Find("CustomerController").GetComponent<CustomerHandler>().TutorialHandler();
				}
				else if(MainMenu.tuto_Count == 20)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(false);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Tap on customer to view recipe board. ";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(-203f,31f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 225f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(-290f,-20f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(2f,2f,2f);
				}
				else if(MainMenu.tuto_Count == 21)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(false);
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(-96f,145f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 36f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(134f,215f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(11f,1.8f,1f);
					// 21 and 111 show the same highlight, so the recipe board hint holds for two
					// taps before step 22.
					MainMenu.tuto_Count = 111;
				}
				else if(MainMenu.tuto_Count == 111)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(false);
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(-96f,145f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 36f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(134f,215f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(11f,1.8f,1f);
					MainMenu.tuto_Count = 22;
				}
				else if(MainMenu.tuto_Count == 22)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(true);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "You can use both hands to grab food items.";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					// 22 moves to 51 and 51 to 52, inserting two text steps before the egg
					// instruction.
					MainMenu.tuto_Count = 51;
				}
				else if(MainMenu.tuto_Count == 51)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(true);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Let's follow me";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					MainMenu.tuto_Count = 52;
				}
				else if(MainMenu.tuto_Count == 52)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Now Tap on an Egg.";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(29f,103f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(29f,35f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1f,1f,1f);
				}
				else if(MainMenu.tuto_Count == 23)
				{
					Tutorial_Prompt.SetActive(false);
					gamedata.SaveTutorial_Level(2,true);
					MainMenu.isTutorial = false;
					Pause_btn.SetActive(true);
				}
				else if(MainMenu.tuto_Count==24)
				{
					// The potato card message appears 3 s later through TutorialWait, which also
					// moves the count to 25.
					Invoke("TutorialWait",3f);
				}
				else if(MainMenu.tuto_Count == 25)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = false;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(false);
					Tutorial_Text.GetComponent<Text>().text = "Click on the next button ";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(117f,-58f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 228f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(61f,-110f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.5f,1f,1f);
					Tutorial_Box.transform.localPosition = new Vector3(244f,-20f,0f);
				}
				
				else if(MainMenu.tuto_Count == 53)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(false);
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(196f,139f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 0f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(285f,135f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.5f,1.5f,1.5f);
					MainMenu.tuto_Count = 54;
				}
				else if(MainMenu.tuto_Count == 55)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(true);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Thats great !!!";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					MainMenu.tuto_Count = 56;
				}
				else if(MainMenu.tuto_Count == 56)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(false);
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(166f,-124f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(160f,-196f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.5f,1.5f,1.5f);
				}
				else if(MainMenu.tuto_Count == 57)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(false);
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(166f,135f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(165f,14f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(2f,2.6f,2f);
				}
				else if(MainMenu.tuto_Count == 58)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(false);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "wait till it's preparing.";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					Tutorial_Arrow.transform.localPosition = new Vector3(166f,91f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(165f,14f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(2f,1.5f,2f);
				
				}
				else if(MainMenu.tuto_Count == 59)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Now your dish is ready";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(157f,164f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(165f,35f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(2f,2.6f,2f);
				}
				else if(MainMenu.tuto_Count == 60)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Your dish is burnt";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(157f,-115f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(165f,-190f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.6f,1.6f,1.6f);
				}
				else if(MainMenu.tuto_Count == 61)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Now pick it up & put it into trash.";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(230f,-45f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(229f,-105f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1f,1.5f,1f);
				}
				else if(MainMenu.tuto_Count == 62)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(false);
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(-173f,-19f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 180f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(-275f,-16f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(2f,2.5f,2f);
				}
				else if(MainMenu.tuto_Count == 63)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorail_Bg.SetActive(true);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Congrats !\nNow you can start your journey.";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					Tutorial_Arrow.transform.localPosition = new Vector3(-173f,-19f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 180f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(-275f,-16f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(2f,2.5f,2f);
				}
			}
			else if(AccessVariables.LevelValue == 3)
			{
				// Level 3 explains the premium shine at 32, hands over to CustomerHandler at 33,
				// and covers the combo bar from 72 to 73 before step 34 ends it.
				if(MainMenu.tuto_Count == 32)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Shining item indicates that you have a active premium ingredient.";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(196f,132f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 0f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(285f,133f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.4f,1.4f,1.4f);
					MainMenu.tuto_Count = 33;
				}
				else if(MainMenu.tuto_Count == 33)
				{
					Tutorial_Prompt.SetActive(false);
					GameObject.Find("CustomerController").GetComponent<CustomerHandler>().TutorialHandler();
				}
				else if(MainMenu.tuto_Count == 34)
				{
					// Step 72 stopped the combo timer while leaving iscombo true, so this check
					// restarts it; a restart snapshots the current ComboTime as the bar's full
					// length.
					if(iscombo)
					{
						StartCoroutine("ComboStart_Timer");
					}
					MainMenu.isTutorial = false;
					Pause_btn.SetActive(true);
					Tutorial_Prompt.SetActive(false);
					gamedata.SaveTutorial_Level(3,true);
				}

				else if(MainMenu.tuto_Count == 70)
				{
					Tutorial_Prompt.SetActive(false);
					MainMenu.tuto_Count = 71;
				}

				else if(MainMenu.tuto_Count == 72)
				{
					// Pauses the combo while the combo explanation is on screen.
					if(iscombo)
					{
						StopCoroutine("ComboStart_Timer");
					}
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_right_to_left");
					Tutorial_Text.GetComponent<Text>().text = "Combo bar makes you earn more profit";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(-336f,-145f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(-330f,-226f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(2f,1.5f,2f);
					MainMenu.tuto_Count = 73;
				}

				else if(MainMenu.tuto_Count == 73)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					// The box and its first child are both mirrored on x, so the speech box faces
					// the other way while its content is flipped back to read normally.
					Tutorial_Box.transform.localScale = new Vector3(-1f,1f,1f);
					Tutorial_Box.transform.GetChild(0).transform.localScale = new Vector3(-1f,1f,1f);
					Tutorial_Box.animation.Play("Box_right_to_left");
					Tutorial_Text.GetComponent<Text>().text = "Earn more coins by serving continously before combo bar runs out";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(-336f,-145f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(-330f,-226f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(2f,1.5f,2f);
					MainMenu.tuto_Count = 34;
				}
			}
			else if(AccessVariables.LevelValue == 4)
			{
				// Level 4 runs its own sequence from 81 to 89; step 89 ends it and resets the
				// count to 0.
				if(MainMenu.tuto_Count == 81)
				{

					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(true);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Hi !!\nWelcome again !";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					MainMenu.tuto_Count = 82;
				}
				else if(MainMenu.tuto_Count == 82)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(true);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Let'me show you some tips.\nFollow Me.";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					MainMenu.tuto_Count = 83;
				}
				else if(MainMenu.tuto_Count == 83)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(false);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Pick a tomato.";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(-21f,105f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(-21f,32f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1f,1f,1f);
				}
				else if(MainMenu.tuto_Count == 84)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(false);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Put it on Chopping board.";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(357f,-90f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(363f,-170f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.5f,1f,1f);
				}
				else if(MainMenu.tuto_Count == 85)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(false);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Pick an egg.";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(29f,95f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(26f,37f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1f,1f,1f);
				}
				else if(MainMenu.tuto_Count == 86)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(false);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Tap on the chopping board to pick the item back.";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(357f,-90f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(363f,-170f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.5f,1f,1f);
				}
				else if(MainMenu.tuto_Count == 87)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					// Step 87 only changes the overlay and the count, so the next tap shows "Now
					// Continue..".
					MainMenu.tuto_Count = 88;
				}
				else if(MainMenu.tuto_Count == 88)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Now Continue..";
					Tutorial_Arrow.SetActive(false);
					Tutorial_BlackImage.SetActive(false);
					MainMenu.tuto_Count = 89;
				}
				else if(MainMenu.tuto_Count == 89)
				{
					Tutorial_Prompt.SetActive(false);
					GameObject.Find("CustomerController").GetComponent<CustomerHandler>().TutorialHandler();
					MainMenu.isTutorial = false;
					Pause_btn.SetActive(true);
					gamedata.SaveTutorial_Level(4,true);
					MainMenu.tuto_Count = 0;
				}
			}
			else if(AccessVariables.LevelValue == 8)
			{
				// Entered from AchivedCards on the level-8 win after the booster cards are
				// granted; step 36 points at Next, which moves the count to 37.
				if(MainMenu.tuto_Count == 35)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Now you have sufficient Instant Serve Booster cards ";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(86f,-43f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 180f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(9f,-43f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.4f,1.4f,1.4f);
					MainMenu.tuto_Count = 36;
				}
				else if(MainMenu.tuto_Count == 36)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = false;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(false);
					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Click on the Next button ";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(117f,-58f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 228f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(61f,-110f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.5f,1f,1f);
				}
			}
			else if(AccessVariables.LevelValue == 9)
			{
				
				 // Level 9 booster tutorial, started from wait: Booster_Btn moves 41 to 42,
				 // closing the prompt at 42 or 43 sends it back to 41, and 44 closes the prompt
				 // and moves to 45.
				 if(MainMenu.tuto_Count == 41)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = false;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);
					Tutorial_Box.animation.Play("Box_right_to_left");
					Tutorial_Text.GetComponent<Text>().text = "Tap on the Booster Button.";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(-150f,-130f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 270f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(-150f,-209f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1f,1f,1f);
				}				
				else if(MainMenu.tuto_Count == 42)
				{
					 Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = false;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(false);
					Tutorial_Box.SetActive(false);
					// Tops the saved Instant Serve booster count up to 1 so the booster the
					// tutorial asks for can be used.
					if(gamedata.LoadInstantServe()<=0)
					{
						gamedata.SaveInstantServe(1);
					}
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(167f,-9f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 240f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(109f,-102f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(2f,2f,2f);
				}
				else if(MainMenu.tuto_Count == 43)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = false;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(false);
					Tutorial_Box.SetActive(false);
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(167f,-94f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 230f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(113f,-146f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.5f,1.5f,1.5f);
				}
				else if(MainMenu.tuto_Count == 44)
				{
					Tutorial_Prompt.SetActive(true);
					Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
					Tutorail_Bg.SetActive(false);
					Tutorial_Tap_Btn.SetActive(true);
					Tutorial_Box.SetActive(true);

					Tutorial_Box.animation.Play("Box_left_to_right");
					Tutorial_Text.GetComponent<Text>().text = "Now Instant Serve Booster is Activate.";
					Tutorial_Arrow.SetActive(true);
					Tutorial_BlackImage.SetActive(true);
					Tutorial_Arrow.transform.localPosition = new Vector3(-320f,85f,0f);
					Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 180f);
					Tutorial_BlackImage.transform.localPosition = new Vector3(-387f,98f,0f);
					Tutorial_BlackImage.transform.localScale = new Vector3(1.5f,1.8f,1f);
					// Closes the booster prompt and clears the prompt flags here, because the
					// tutorial takes over the normal close path.
					Booster_Prompt.SetActive(false);
					ParticleActivate();
					IsBooterPrompt = false;
					isPrompt=false;
					MainMenu.tuto_Count = 45;
				}
				 else if(MainMenu.tuto_Count == 45)
				{
					Tutorial_Prompt.SetActive(false);
					GameObject.Find("CustomerController").GetComponent<CustomerHandler>().TutorialHandler();
				}
				else if(MainMenu.tuto_Count == 46)
				{
					// End of the level-9 tutorial; the achievement flag is written to PlayerPrefs
					// directly as well as kept in gamedata.
					MainMenu.isTutorial = false;
					gamedata.SaveTutorial_Level(9,true);
					gamedata.Achivement_1 = 1;
					PlayerPrefs.SetInt("Achivement_1",gamedata.Achivement_1);
					Pause_btn.SetActive(true);
				}
			}
			
		}
	}

	/// <summary>
	/// Entry point for the tutorial's tap button; each call runs the current step.
	/// </summary>
	public void Tuto_Continue()
	{
		TutorailHandler();
	}

	/// <summary>
	/// Saves the coins earned above the goal on each win and raises the saved extra-earn tier by at
	/// most one step per call: 0 to 1 at 1000 or more, 1 to 2 at 5000, 2 to 3 at 25000, 3 to 4 at
	/// 500000. With a stored tier of 0 and 30000 extra, only tier 1 is reached on this win.
	/// </summary>
	void SaveExtraCoinEarn()
	{
		int earn_value = gamedata.LoadEarn_Value();
		int recent_goal = access_var.Recent_Goal+ComboAmount;
		int extra_earn_coin = recent_goal-AccessVariables.Goal;
		gamedata.SaveEarnCoinValue(extra_earn_coin);
		
		if(extra_earn_coin>=1000 && earn_value==0)
		{
			earn_value=1;
			gamedata.SaveEarn_Value(earn_value);
		}
		else if(extra_earn_coin>=5000 && earn_value==1)
		{
			earn_value=2;
			gamedata.SaveEarn_Value(earn_value);
		}
		else if(extra_earn_coin>=25000 && earn_value==2)
		{
			earn_value=3;
			gamedata.SaveEarn_Value(earn_value);
		}
		else if(extra_earn_coin>=500000 && earn_value==3)
		{
			earn_value=4;
			gamedata.SaveEarn_Value(earn_value);
		}	
	}
	/// <summary>
	/// Counts the run of consecutive levels won without a burnt dish. The current level is added
	/// once; a burn clears the list. Each entry is then compared with the next one plus one; a
	/// match counts, and a mismatch clears the list and, since the loop limit shrinks, ends the
	/// loop. The last entry compares with itself and counts, so [4,5,6] gives 3, while [4,6] gives
	/// 0 and a single entry gives 0. The count is saved, and the tier moves up one step when it
	/// reaches 3, 11, 21 or 41.
	/// </summary>
	void CheckAchivement_19()
	{
		// Replaying a level already in the list does not add it again.
		if(!gamedata.NeverBurn_LevelList.Contains(AccessVariables.LevelValue))
		{
			gamedata.NeverBurn_LevelList.Add(AccessVariables.LevelValue);
		}
		
		if(access_var.isDishBurn)
		{
			gamedata.NeverBurn_LevelList.Clear();
			gamedata.NeverBurn_LevelList.TrimExcess();
		}
		
		
		int prev_level = 0;
		int next_level = 0;
		int conditionCounter = 0;
		
		for (int i = 0; i< gamedata.NeverBurn_LevelList.Count; i++)
		{
			prev_level = gamedata.NeverBurn_LevelList[i];
			
			if(gamedata.NeverBurn_LevelList.Count == 1)
			{
				continue;
			}
			else if(i < gamedata.NeverBurn_LevelList.Count - 1)
			{
				next_level = gamedata.NeverBurn_LevelList[i+1];
				prev_level++;
			}
			else
			{
				// For the last entry prev_level was not incremented, so next_level equals it and
				// the comparison always matches.
				next_level = gamedata.NeverBurn_LevelList[i];
			}
			
			if(next_level == prev_level)
			{
				conditionCounter++;
				prev_level = next_level;
			}
			else
			{
				gamedata.NeverBurn_LevelList.Clear();
			}
		}
		
		
		gamedata.SaveNeverBurnLevelValue(conditionCounter);
		
		if(conditionCounter >=3 && gamedata.LoadNeverBurnLevel()==0)
		{
			gamedata.SaveNeverBurnLevel(1);
		}
		else if(conditionCounter >= 11 && gamedata.LoadNeverBurnLevel()==1)
		{
			gamedata.SaveNeverBurnLevel(2);
		}
		else if(conditionCounter >= 21 && gamedata.LoadNeverBurnLevel()==2)
		{
			gamedata.SaveNeverBurnLevel(3);
		}
		else if(conditionCounter >= 41 && gamedata.LoadNeverBurnLevel()==3)
		{
			gamedata.SaveNeverBurnLevel(4);
		}
	}

	/// <summary>
	/// Opens the booster prompt unless the game is paused. In the tutorial it only works at step
	/// 41, where it first moves to step 42 and redraws the overlay. Both flags are set so the combo
	/// bar and the Fast Cooking countdown stop while the prompt is open.
	/// </summary>
	public void Booster_Btn()
	{
		if(AccessVariables.isGamePause)
		{
			return;
		}

		if(MainMenu.isTutorial && MainMenu.tuto_Count==41)
		{
			MainMenu.tuto_Count = 42;
			TutorailHandler();
			Booster_Prompt.SetActive(true);
			ParticleDeActivate();
			IsBooterPrompt = true;
            isPrompt = true;
		}
		else if(!MainMenu.isTutorial)
		{
			Booster_Prompt.SetActive(true);
			ParticleDeActivate();
			isPrompt = true;
			IsBooterPrompt = true;
		}
	}
	
	/// <summary>
	/// Closes the booster prompt and re-lights the premium items. In the tutorial this only happens
	/// at steps 42 and 43, which return to step 41 and point at the booster button again; at other
	/// tutorial steps the call changes nothing.
	/// </summary>
	public void Booster_Prompt_Close()
	{
		if(MainMenu.isTutorial)
		{
			if(MainMenu.tuto_Count==42 || MainMenu.tuto_Count == 43)
			{
				Booster_Prompt.SetActive(false);
				ParticleActivate();
				isPrompt = false;
				IsBooterPrompt = false;
				MainMenu.tuto_Count = 41;
				TutorailHandler();
			}
		}
		else if(!MainMenu.isTutorial)
		{
			SoundManager.instance.PlayingSound("CloseButton");
			Booster_Prompt.SetActive(false);
			ParticleActivate();
			isPrompt = false;
			IsBooterPrompt = false;
		}
	}
	
	/// <summary>
	/// Plays the purchase-failed prompt's exit animation and hides it 0.4 s later through
	/// PromptOutAnim. At tutorial steps 42 and 43 it also clears isPrompt and goes back to step 41;
	/// at other tutorial steps it does nothing.
	/// </summary>
	public void Booster_PurchaseFail_Close()
	{
		
		if(MainMenu.isTutorial)
		{
			if(MainMenu.tuto_Count==42 || MainMenu.tuto_Count == 43)
			{
				Instance.PurchaseFail_prompt.transform.GetChild(0).animation.Play("Level_Details_Prompt_out");
				StartCoroutine(PromptOutAnim(PurchaseFail_prompt));
				isPrompt = false;
				MainMenu.tuto_Count = 41;
				TutorailHandler();
			}
		}
		else if(!MainMenu.isTutorial)
		{
			SoundManager.instance.PlayingSound("CloseButton");
			Instance.PurchaseFail_prompt.transform.GetChild(0).animation.Play("Level_Details_Prompt_out");
			StartCoroutine(PromptOutAnim(PurchaseFail_prompt));
		}
	}

	/// <summary>
	/// Dismisses the task prompt that has the premium ingredient row: plays both exit animations,
	/// marks gameplay as running, and calls wait after 0.5 s to open the kitchen. The 0.4 s
	/// PromptOutAnim hides the panel before wait runs.
	/// </summary>
	public void Level_Task_Close()
	{
		HideAds();
		LevelTask_Prompt.Notebook_Prompt.Play("Out");
		LevelTask_Prompt.Level_Task_Prompt.transform.GetChild(0).animation.Play("Level_Details_Prompt_out");
		StartCoroutine(PromptOutAnim(LevelTask_Prompt.Level_Task_Prompt));
		AccessVariables.isGamePlay = true;
		SoundManager.instance.PlayingSound("PromptOutgoing");
		Invoke("wait", 0.5f);
	}
	
	/// <summary>
	/// Same as Level_Task_Close for the task prompt that has no ingredient row.
	/// </summary>
	public void Level_Task2_Close()
	{
		HideAds();
		LevelTask_Prompt2.Notebook_Prompt.Play("Out");
		LevelTask_Prompt2.Level_Task_Prompt2.transform.GetChild(0).animation.Play("Level_Details_Prompt_out");
		StartCoroutine(PromptOutAnim(LevelTask_Prompt2.Level_Task_Prompt2));
		AccessVariables.isGamePlay = true;
		SoundManager.instance.PlayingSound("PromptOutgoing");
		Invoke("wait", 0.5f);
	}
	
	/// <summary>
	/// Starts play once a task prompt is gone. It clears isPrompt, opens the kitchen door,
	/// re-lights premium items, shows the pause button and, from level 9 on, the booster button,
	/// and starts the level-9 booster tutorial if it was never finished. A time-based level starts
	/// LevelTimerStart by name and a customer-based level shows the remaining customers; a
	/// Customer_Lost_Based level gets neither. Newly unlocked items get their unlock effect.
	/// </summary>
	void wait ()
	{	
		isPrompt = false;
		access_var.KitchenDoorOpen();
		ParticleActivate();
		if(MainMenu.isTutorial)
		{
			Pause_btn.SetActive(false);
		}
		else
		{
			Pause_btn.SetActive(true);
			if(AccessVariables.LevelValue>=9)
			{
				Booster_Btn_Image.SetActive(true);
			}
			else
			{
				Booster_Btn_Image.SetActive(false);
			}
		}
		
		if(AccessVariables.LevelValue == 9 && !gamedata.LoadTutorial_Level(9))
		{
			MainMenu.tuto_Count = 41;
			MainMenu.isTutorial = true;
			TutorailHandler();
		}
		
		if (access_var.Level_Finish == AccessVariables.LevelFinish.Time_Based)
		{
			StartCoroutine("LevelTimerStart");
		}
		else if(access_var.Level_Finish == AccessVariables.LevelFinish.Total_Customer_Based)
		{
			LevelCustomer.SetActive(true);
			// Remaining customers are the level's total minus those already generated.
			RemainingCust_Text.GetComponent<Text>().text=(access_var.Total_Customer-access_var.Customer_Genrated).ToString();
		}

		if(access_var.NewItems.Count>0)
		{
			ItemsUnlockParticle();
		}
	}

	private void ItemsUnlockParticle()
	{
		for (int i = 0; i < access_var.NewItems.Count; i++)
		{
			// Each new item needs a child named "ItemUnlock"; Transform.Find returns null
			// otherwise and the call that follows throws.
			access_var.NewItems[i].transform.Find ("ItemUnlock").gameObject.SetActive (true);
		}
	}
	/// <summary>
	/// Shows the level goal before play and stops gameplay until it is closed. With premium
	/// ingredients chosen it uses the prompt with an ingredient row, uses up one of each chosen
	/// ingredient from the saved stock, and lays out one to five icons; with none it uses the
	/// second prompt. The goal row and caption follow access_var.Level_Finish.
	/// </summary>
	private void SetTask()
	{
			if(gamedata.No_Of_Premium_Ingredients_added.Count > 0)
			{
				LevelTask_Prompt.Level_Task_Prompt.SetActive(true);
				LevelTask_Prompt.Notebook_Prompt.Play("In");
				LevelTask_Prompt.Level_Task_Prompt.transform.GetChild(0).animation.Play("Level_Details_Prompt_in");
				AccessVariables.isGamePlay = false;
				SoundManager.instance.PlayingSound("PromptIncoming");
				isPrompt = true;
				if (access_var.Level_Finish == AccessVariables.LevelFinish.Customer_Lost_Based)
				{
					LevelTask_Prompt.Cust_Lost_based.SetActive(true);
					LevelTask_Prompt.Cust_Lost_based.transform.GetChild (0).GetComponent<Text>().text = "0";
					LevelTask_Prompt.Earn_coin.text = AccessVariables.Goal.ToString ()+"earn from customer";
				}
				else if(access_var.Level_Finish == AccessVariables.LevelFinish.Time_Based)
				{
					LevelTask_Prompt.Time_based.SetActive(true);
					LevelTask_Prompt.Time_based.transform.GetChild (0).GetComponent<Text>().text = AccessVariables.LevelTime.ToString ();
					LevelTask_Prompt.Earn_coin.text = AccessVariables.Goal.ToString ()+" COINS WITHIN";
				}
				else if(access_var.Level_Finish == AccessVariables.LevelFinish.Total_Customer_Based)
				{
					LevelTask_Prompt.Cust_based.SetActive(true);
					LevelTask_Prompt.Cust_based.transform.GetChild (0).GetComponent<Text>().text = access_var.Total_Customer.ToString ();
					LevelTask_Prompt.Earn_coin.text = AccessVariables.Goal.ToString ()+" COINS WITH";
				}
				// The one- to five-ingredient branches differ only in how many icons and dividers
				// they place; each takes one of each chosen ingredient from the saved stock the
				// moment the prompt opens.
				if(gamedata.No_Of_Premium_Ingredients_added.Count == 1)
				{
					for(int i = 0; i<gamedata.No_Of_Premium_Ingredients_added.Count; i++)
					{
						int current_value = gamedata.LoadPrimium(gamedata.No_Of_Premium_Ingredients_added[i].ToString());
						current_value--;
						gamedata.SavePrimium(gamedata.No_Of_Premium_Ingredients_added[i].ToString(),current_value);
					}
					LevelTask_Prompt.Premium_Ingredient_1.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [0]);
					LevelTask_Prompt.Premium_Ingredient_1.transform.localPosition = new Vector3(-1.3f,-0.4f,0f);

					LevelTask_Prompt.Premium_Ingredient_1.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_2.gameObject.SetActive(false);
					LevelTask_Prompt.Premium_Ingredient_3.gameObject.SetActive(false);
					LevelTask_Prompt.Premium_Ingredient_4.gameObject.SetActive(false);
					LevelTask_Prompt.Premium_Ingredient_5.gameObject.SetActive(false);

					LevelTask_Prompt.divider_1.gameObject.SetActive(false);
					LevelTask_Prompt.divider_2.gameObject.SetActive(false);
					LevelTask_Prompt.divider_3.gameObject.SetActive(false);
					LevelTask_Prompt.divider_4.gameObject.SetActive(false);
				
					LevelTask_Prompt.Premium_Ingredient_1.SetNativeSize();
					// Ingredient icons are sized like the reward cards, except the scale is 1 -
					// largest side/200: native 200x150 gives 80x60, and 80*50/100 = 40, so the
					// scale is 0.6.
					LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.rect.height/2.5f);
						float width = LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta.x;
						float  heigth = LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta.y;
						float  calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_1.transform.localScale=new Vector3(calculated,calculated,calculated);
				}
				else if(gamedata.No_Of_Premium_Ingredients_added.Count == 2)
				{
					for(int i = 0; i<gamedata.No_Of_Premium_Ingredients_added.Count; i++)
					{
						int current_value = gamedata.LoadPrimium(gamedata.No_Of_Premium_Ingredients_added[i].ToString());
						current_value--;
						gamedata.SavePrimium(gamedata.No_Of_Premium_Ingredients_added[i].ToString(),current_value);
					}
					LevelTask_Prompt.Premium_Ingredient_1.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [0]);
					LevelTask_Prompt.Premium_Ingredient_2.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [1]);

					LevelTask_Prompt.Premium_Ingredient_1.transform.localPosition = new Vector3(-47.3f,1.8f,0f);
					LevelTask_Prompt.Premium_Ingredient_2.transform.localPosition = new Vector3(33.6f,-1.3f,0f);

					LevelTask_Prompt.Premium_Ingredient_1.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_2.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_3.gameObject.SetActive(false);
					LevelTask_Prompt.Premium_Ingredient_4.gameObject.SetActive(false);
					LevelTask_Prompt.Premium_Ingredient_5.gameObject.SetActive(false);

					LevelTask_Prompt.divider_1.gameObject.SetActive(true);
					LevelTask_Prompt.divider_2.gameObject.SetActive(false);
					LevelTask_Prompt.divider_3.gameObject.SetActive(false);
					LevelTask_Prompt.divider_4.gameObject.SetActive(false);

					LevelTask_Prompt.divider_1.transform.localPosition = new Vector3(-17.6f,-42.7f,0f);
				
					LevelTask_Prompt.Premium_Ingredient_1.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.rect.height/2.5f);
						float width = LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta.x;
						float  heigth = LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta.y;
						float  calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_1.transform.localScale=new Vector3(calculated,calculated,calculated);

					LevelTask_Prompt.Premium_Ingredient_2.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.rect.height/2.5f);
						 width = LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.sizeDelta.x;
						 heigth = LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.sizeDelta.y;
						 calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_2.transform.localScale=new Vector3(calculated,calculated,calculated);
				}
				else if(gamedata.No_Of_Premium_Ingredients_added.Count == 3)
				{
					for(int i = 0; i<gamedata.No_Of_Premium_Ingredients_added.Count; i++)
					{
						int current_value = gamedata.LoadPrimium(gamedata.No_Of_Premium_Ingredients_added[i].ToString());
						current_value--;
						gamedata.SavePrimium(gamedata.No_Of_Premium_Ingredients_added[i].ToString(),current_value);
					}
					LevelTask_Prompt.Premium_Ingredient_1.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [0]);
					LevelTask_Prompt.Premium_Ingredient_2.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [1]);
					LevelTask_Prompt.Premium_Ingredient_3.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [2]);

					LevelTask_Prompt.Premium_Ingredient_1.transform.localPosition = new Vector3(-67.7f,0.4f,0f);
					LevelTask_Prompt.Premium_Ingredient_2.transform.localPosition = new Vector3(-1.3f,-0.4f,0f);
					LevelTask_Prompt.Premium_Ingredient_3.transform.localPosition = new Vector3(70.1f,-3.5f,0f);

					LevelTask_Prompt.Premium_Ingredient_1.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_2.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_3.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_4.gameObject.SetActive(false);
					LevelTask_Prompt.Premium_Ingredient_5.gameObject.SetActive(false);

					LevelTask_Prompt.divider_1.gameObject.SetActive(true);
					LevelTask_Prompt.divider_2.gameObject.SetActive(true);
					LevelTask_Prompt.divider_3.gameObject.SetActive(false);
					LevelTask_Prompt.divider_4.gameObject.SetActive(false);

					LevelTask_Prompt.divider_1.transform.localPosition = new Vector3(-49.7f,-40.5f,0f);
					LevelTask_Prompt.divider_2.transform.localPosition = new Vector3(22.6f,-39.7f,0f);
					
					LevelTask_Prompt.Premium_Ingredient_1.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.rect.height/2.5f);
						float width = LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta.x;
						float  heigth = LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta.y;
						float  calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_1.transform.localScale=new Vector3(calculated,calculated,calculated);

					LevelTask_Prompt.Premium_Ingredient_2.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.rect.height/2.5f);
						 width = LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.sizeDelta.x;
						 heigth = LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.sizeDelta.y;
						 calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_2.transform.localScale=new Vector3(calculated,calculated,calculated);

					LevelTask_Prompt.Premium_Ingredient_3.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.rect.height/2.5f);
						 width = LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.sizeDelta.x;
						 heigth = LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.sizeDelta.y;
						 calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_3.transform.localScale=new Vector3(calculated,calculated,calculated);
				}
				else if(gamedata.No_Of_Premium_Ingredients_added.Count == 4)
				{
					for(int i = 0; i<gamedata.No_Of_Premium_Ingredients_added.Count; i++)
					{
						int current_value = gamedata.LoadPrimium(gamedata.No_Of_Premium_Ingredients_added[i].ToString());
						current_value--;
						gamedata.SavePrimium(gamedata.No_Of_Premium_Ingredients_added[i].ToString(),current_value);
					}
					LevelTask_Prompt.Premium_Ingredient_1.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [0]);
					LevelTask_Prompt.Premium_Ingredient_2.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [1]);
					LevelTask_Prompt.Premium_Ingredient_3.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [2]);
					LevelTask_Prompt.Premium_Ingredient_4.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [3]);

					LevelTask_Prompt.Premium_Ingredient_1.transform.localPosition = new Vector3(-95.9f,-2.6f,0f);
					LevelTask_Prompt.Premium_Ingredient_2.transform.localPosition = new Vector3(-34.1f,-1.8f,0f);
					LevelTask_Prompt.Premium_Ingredient_3.transform.localPosition = new Vector3(30f,1f,0f);
					LevelTask_Prompt.Premium_Ingredient_4.transform.localPosition = new Vector3(102f,-5f,0f);

					LevelTask_Prompt.Premium_Ingredient_1.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_2.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_3.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_4.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_5.gameObject.SetActive(false);

					LevelTask_Prompt.divider_1.gameObject.SetActive(true);
					LevelTask_Prompt.divider_2.gameObject.SetActive(true);
					LevelTask_Prompt.divider_3.gameObject.SetActive(true);
					LevelTask_Prompt.divider_4.gameObject.SetActive(false);

					LevelTask_Prompt.divider_1.transform.localPosition = new Vector3(-76f,-45f,0f);
					LevelTask_Prompt.divider_2.transform.localPosition = new Vector3(-14f,-43f,0f);
					LevelTask_Prompt.divider_3.transform.localPosition = new Vector3(55f,-44f,0f);
					
					LevelTask_Prompt.Premium_Ingredient_1.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.rect.height/2.5f);
						float width = LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta.x;
						float  heigth = LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta.y;
						float  calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_1.transform.localScale=new Vector3(calculated,calculated,calculated);

					LevelTask_Prompt.Premium_Ingredient_2.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.rect.height/2.5f);
						 width = LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.sizeDelta.x;
						 heigth = LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.sizeDelta.y;
						 calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_2.transform.localScale=new Vector3(calculated,calculated,calculated);

					LevelTask_Prompt.Premium_Ingredient_3.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.rect.height/2.5f);
						 width = LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.sizeDelta.x;
						 heigth = LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.sizeDelta.y;
						 calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_3.transform.localScale=new Vector3(calculated,calculated,calculated);

					LevelTask_Prompt.Premium_Ingredient_4.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_4.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_4.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_4.GetComponent<Image>().rectTransform.rect.height/2.5f);
						 width = LevelTask_Prompt.Premium_Ingredient_4.GetComponent<Image>().rectTransform.sizeDelta.x;
						 heigth = LevelTask_Prompt.Premium_Ingredient_4.GetComponent<Image>().rectTransform.sizeDelta.y;
						 calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_4.transform.localScale=new Vector3(calculated,calculated,calculated);
				}
				else if(gamedata.No_Of_Premium_Ingredients_added.Count == 5)
				{
					for(int i = 0; i<gamedata.No_Of_Premium_Ingredients_added.Count; i++)
					{
						int current_value = gamedata.LoadPrimium(gamedata.No_Of_Premium_Ingredients_added[i].ToString());
						current_value--;
						gamedata.SavePrimium(gamedata.No_Of_Premium_Ingredients_added[i].ToString(),current_value);
					}
					LevelTask_Prompt.Premium_Ingredient_1.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [0]);
					LevelTask_Prompt.Premium_Ingredient_2.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [1]);
					LevelTask_Prompt.Premium_Ingredient_3.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [2]);
					LevelTask_Prompt.Premium_Ingredient_4.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [3]);
					LevelTask_Prompt.Premium_Ingredient_5.sprite = Resources.Load<Sprite>("Food objects/"+gamedata.No_Of_Premium_Ingredients_added [4]);

					LevelTask_Prompt.Premium_Ingredient_1.transform.localPosition = new Vector3(-130.9f,-0.4f,0f);
					LevelTask_Prompt.Premium_Ingredient_2.transform.localPosition = new Vector3(-67.7f,0.4f,0f);
					LevelTask_Prompt.Premium_Ingredient_3.transform.localPosition = new Vector3(-1.3f,-1.1f,0f);
					LevelTask_Prompt.Premium_Ingredient_4.transform.localPosition = new Vector3(75.9f,-0.9f,0f);
					LevelTask_Prompt.Premium_Ingredient_5.transform.localPosition = new Vector3(132.2f,-1.3f,0f);

					LevelTask_Prompt.Premium_Ingredient_1.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_2.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_3.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_4.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_5.gameObject.SetActive(true);

					LevelTask_Prompt.divider_1.transform.localPosition = new Vector3(-110.3f,-39.8f,0f);
					LevelTask_Prompt.divider_2.transform.localPosition = new Vector3(-48.2f,-39.7f,0f);
					LevelTask_Prompt.divider_3.transform.localPosition = new Vector3(22.1f,-42.1f,0f);
					LevelTask_Prompt.divider_4.transform.localPosition = new Vector3(88.7f,-39.8f,0f);
					
					LevelTask_Prompt.divider_1.gameObject.SetActive(true);
					LevelTask_Prompt.divider_2.gameObject.SetActive(true);
					LevelTask_Prompt.divider_3.gameObject.SetActive(true);
					LevelTask_Prompt.divider_4.gameObject.SetActive(true);
					LevelTask_Prompt.Premium_Ingredient_1.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.rect.height/2.5f);
						float width = LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta.x;
						float  heigth = LevelTask_Prompt.Premium_Ingredient_1.GetComponent<Image>().rectTransform.sizeDelta.y;
						float  calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_1.transform.localScale=new Vector3(calculated,calculated,calculated);

					LevelTask_Prompt.Premium_Ingredient_2.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.rect.height/2.5f);
						 width = LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.sizeDelta.x;
						 heigth = LevelTask_Prompt.Premium_Ingredient_2.GetComponent<Image>().rectTransform.sizeDelta.y;
						 calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_2.transform.localScale=new Vector3(calculated,calculated,calculated);

					LevelTask_Prompt.Premium_Ingredient_3.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.rect.height/2.5f);
						 width = LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.sizeDelta.x;
						 heigth = LevelTask_Prompt.Premium_Ingredient_3.GetComponent<Image>().rectTransform.sizeDelta.y;
						 calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_3.transform.localScale=new Vector3(calculated,calculated,calculated);

					LevelTask_Prompt.Premium_Ingredient_4.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_4.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_4.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_4.GetComponent<Image>().rectTransform.rect.height/2.5f);
						 width = LevelTask_Prompt.Premium_Ingredient_4.GetComponent<Image>().rectTransform.sizeDelta.x;
						 heigth = LevelTask_Prompt.Premium_Ingredient_4.GetComponent<Image>().rectTransform.sizeDelta.y;
						 calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_4.transform.localScale=new Vector3(calculated,calculated,calculated);

					LevelTask_Prompt.Premium_Ingredient_5.SetNativeSize();
					LevelTask_Prompt.Premium_Ingredient_5.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(LevelTask_Prompt.Premium_Ingredient_5.GetComponent<Image>().rectTransform.rect.width/2.5f,LevelTask_Prompt.Premium_Ingredient_5.GetComponent<Image>().rectTransform.rect.height/2.5f);
						 width = LevelTask_Prompt.Premium_Ingredient_5.GetComponent<Image>().rectTransform.sizeDelta.x;
						 heigth = LevelTask_Prompt.Premium_Ingredient_5.GetComponent<Image>().rectTransform.sizeDelta.y;
						 calculated=0;
					if(width>=heigth)
					{
						calculated=(width*50)/100;
					}
					else
					{
						calculated=(heigth*50)/100;
					}
					calculated=1-(calculated/100);
					LevelTask_Prompt.Premium_Ingredient_5.transform.localScale=new Vector3(calculated,calculated,calculated);
				}
				else
				{
					// More than five chosen ingredients hide the whole ingredient row, and none
					// are taken from stock.
					LevelTask_Prompt.Premium_Ingredien.SetActive(false);
				}
			}
			else
			{
				// The second prompt's goal rows are all hidden here first, because Awake only
				// hides those of the first prompt.
				AccessVariables.isGamePlay = false;
				LevelTask_Prompt2.Level_Task_Prompt2.SetActive(true);
				LevelTask_Prompt2.Notebook_Prompt.Play("In");
				LevelTask_Prompt2.Level_Task_Prompt2.transform.GetChild(0).animation.Play("Level_Details_Prompt_in");
				LevelTask_Prompt2.Cust_based.SetActive(false);
				LevelTask_Prompt2.Cust_Lost_based.SetActive(false);
				LevelTask_Prompt2.Time_based.SetActive(false);
				SoundManager.instance.PlayingSound("PromptIncoming");
				isPrompt = true;
				if (access_var.Level_Finish == AccessVariables.LevelFinish.Customer_Lost_Based)
				{
					LevelTask_Prompt2.Cust_Lost_based.SetActive(true);
					LevelTask_Prompt2.Cust_Lost_based.transform.GetChild (0).GetComponent<Text>().text = "0";
					LevelTask_Prompt2.Earn_coin.text = AccessVariables.Goal.ToString ()+"earn from customer";
				}
				else if(access_var.Level_Finish == AccessVariables.LevelFinish.Time_Based)
				{
					LevelTask_Prompt2.Time_based.SetActive(true);
					LevelTask_Prompt2.Time_based.transform.GetChild (0).GetComponent<Text>().text = AccessVariables.LevelTime.ToString ();
					LevelTask_Prompt2.Earn_coin.text = AccessVariables.Goal.ToString ()+" COINS WITHIN";
				}
				else if(access_var.Level_Finish == AccessVariables.LevelFinish.Total_Customer_Based)
				{
					LevelTask_Prompt2.Cust_based.SetActive(true);
					LevelTask_Prompt2.Cust_based.transform.GetChild (0).GetComponent<Text>().text = access_var.Total_Customer.ToString ();
					LevelTask_Prompt2.Earn_coin.text = AccessVariables.Goal.ToString ()+" COINS WITH";
				}
			}
	}
	
	/// <summary>
	/// Random.Range with ints excludes 7, so exactly one of the six hints is chosen, each with the
	/// same chance.
	/// </summary>
	void SetLevelFailedHint()
	{
		int hint_val = Random.Range(1,7);
		switch(hint_val)
		{
		case 1:
			levelFailed_Hint.text = "SERVE MORE CUSTOMERS TO EARN MORE MONEY FOR COMPLETE YOUR LEVEL";
			break;
		case 2:
			levelFailed_Hint.text = "UPGRADE FOOD ITEMS FOR MORE MONEY TO COMPLETE YOUR LEVEL";
			break;
		case 3:
			levelFailed_Hint.text = "UPGRADE KITCHEN APPLIANCES FOR BETTER PERFORMANCE";
			break;
		case 4:
			levelFailed_Hint.text = "USE BOOSTERS FOR SERVE MORE CUSTOMERS";
			break;
		case 5:
			levelFailed_Hint.text = "USE PREMIUM INGREDIENTS AND GET EXTRA MONEY";
			break;
		case 6:
			levelFailed_Hint.text = "SPEND COINS ON UPGRADES FOODS/MACHINES TO COMPLETE YOUR LEVEL";
			break;
		}
	}
	
	/// <summary>
	/// The 0.4 s wait lets a prompt's exit animation play before the panel is disabled;
	/// WaitForSeconds uses scaled time, so while Time.timeScale is 0 the panel stays up.
	/// </summary>
	IEnumerator PromptOutAnim(GameObject prompt)
	{
		yield return new WaitForSeconds(0.4f);
		prompt.SetActive(false);
	}
	
	/// <summary>
	/// Despite the variable names, the tween runs from the number shown now to the real total, and
	/// TotalCoinUpdated writes the exact total when it finishes.
	/// </summary>
	void UpdateCoins()
	{
		float f_start = access_var.Recent_Goal+ComboAmount;
		float f_end = int.Parse(Total_Coin_Text.GetComponent<Text>().text);
		iTween.ValueTo(gameObject,iTween.Hash("from",f_end,"to",f_start,"time",0.5f,"easetype",iTween.EaseType.easeInOutCubic,"onupdate","CoinUpdate","oncomplete","TotalCoinUpdated"));
	}
	
	void CoinUpdate(float newValue)
	{
		Total_Coin_Text.GetComponent<Text>().text = string.Empty + (int)newValue;
	}
	
	/// <summary>
	/// Writes the untruncated total once the tween ends, since the per-frame updates round down.
	/// </summary>
	void TotalCoinUpdated()
	{
		Total_Coin_Text.GetComponent<Text>().text = (access_var.Recent_Goal+ComboAmount).ToString();
	}

	/// <summary>
	/// Same count-up as UpdateCoins, but its completion also runs Star_Score, so the star bar
	/// follows each customer payment once the counter settles.
	/// </summary>
	public void Cust_UpdateCoins()
	{
		float f_start = access_var.Recent_Goal+ComboAmount;
		float f_end = int.Parse(Total_Coin_Text.GetComponent<Text>().text);
		iTween.ValueTo(gameObject,iTween.Hash("from",f_end,"to",f_start,"time",0.5f,"easetype",iTween.EaseType.easeInOutCubic,"onupdate","Cust_CoinUpdate","oncomplete","Cust_TotalCoinUpdated"));
	}
	
	void Cust_CoinUpdate(float newValue)
	{
		Total_Coin_Text.GetComponent<Text>().text = string.Empty + (int)newValue;
	}
	
	void Cust_TotalCoinUpdated()
	{
		Total_Coin_Text.GetComponent<Text>().text = (access_var.Recent_Goal+ComboAmount).ToString();
        Star_Score();
	}
	
	/// <summary>
	/// Switches off the shine and unlock effects of every chosen premium ingredient while a prompt
	/// is up. The scene needs an "Items" object with a child named after each ingredient, each
	/// holding "Shine" and "ItemUnlock" children, or the lookups return null and the next call
	/// throws.
	/// </summary>
	void ParticleDeActivate()
	{
		GameObject items_holder=GameObject.Find("Items");
		if(gamedata.No_Of_Premium_Ingredients_added.Count > 0)
		{
			for(int i = 0 ; i < gamedata.No_Of_Premium_Ingredients_added.Count ; i++)
			{
				Transform premium = items_holder.transform.FindChild(gamedata.No_Of_Premium_Ingredients_added [i].ToString());
				premium.FindChild("Shine").gameObject.SetActive(false);
				premium.FindChild("ItemUnlock").gameObject.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Turns only the shine back on; the unlock effect is switched on separately by
	/// ItemsUnlockParticle.
	/// </summary>
	public void ParticleActivate()
	{
		GameObject items_holder=GameObject.Find("Items");
		if(gamedata.No_Of_Premium_Ingredients_added.Count > 0)
		{
			for(int i = 0 ; i < gamedata.No_Of_Premium_Ingredients_added.Count ; i++)
			{
				Transform premium = items_holder.transform.FindChild(gamedata.No_Of_Premium_Ingredients_added [i].ToString());
				premium.FindChild("Shine").gameObject.SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Sets up the win screen and records progress. It hides every piece that StarWait, Star and
	/// AchivedCards reveal later, so the sequence always starts from a blank prompt, then unlocks
	/// the next entry of LevelArray, moves the level-select pointer, saves best customers served,
	/// the highest level completed and the mode tier, updates the no-burn run and starts StarWait
	/// by name.
	/// </summary>
	public void LevelWin()
	{
		UnHideAds();
		LevelComplete_WV.SetActive(false);
		LevelComplete_Next_Btn.SetActive (false);
		LevelComplete_Replay_Btn.SetActive (false);

		LevelComplete_Star_1.SetActive (false);
		LevelComplete_Star_2.SetActive (false);
		LevelComplete_Star_3.SetActive (false);

		achivcard[0].Card.SetActive(false);
		achivcard[1].Card.SetActive(false);
		achivcard[2].Card.SetActive(false);
		achivcard[3].Card.SetActive(false);
		achivcard[4].Card.SetActive(false);

		divider [0].div.SetActive (false);
		divider [1].div.SetActive (false);
		divider [2].div.SetActive (false);
		divider [3].div.SetActive (false);

		LevelComplete_Text1.SetActive (false);
		LevelComplete_Text2.SetActive (false);
		LevelComplete_Earning.SetActive (false);
		LevelComplete_Tips.SetActive (false);
		LevelComplete_Combo.SetActive (false);
		LevelComplete_TotalEarning.SetActive (false);

		LevelComplete_Particle_Onetime.SetActive (false);
		
		levelComplete_played.transform.parent.gameObject.SetActive (false);
		
		// Guarded so the last level does not write past the end of LevelArray.
		if(AccessVariables.LevelValue < GameData.LevelArray.Length)
		{
			GameData.LevelArray[AccessVariables.LevelValue]=1;
			gamedata.SaveLevelArray(GameData.LevelArray);
		}
		
		// The level-select pointer moves to the following level only when the entry it points at
		// (1 to 114) is now unlocked; a pointer of 0 becomes 1.
		if(Levels.levelclick_value>0 && Levels.levelclick_value < 115)
		{
			if(GameData.LevelArray[Levels.levelclick_value]==1)
			{
				Levels.levelclick_value = AccessVariables.LevelValue +1 ;
			}
		}
		else if(Levels.levelclick_value == 0)
		{
			Levels.levelclick_value = 1;
		}
		
		SaveExtraCoinEarn ();
		int serve_customerLevel = gamedata.LoadServeCustomer_Level (AccessVariables.LevelValue);
		if(Total_serve_customers > serve_customerLevel)
		{
			gamedata.SaveServeCustomer_Level (AccessVariables.LevelValue, Total_serve_customers);
		}

		// Serving every customer of the level replaces the stored count with 100 and adds one to
		// the saved count of levels completed with all customers.
		if(gamedata.LoadServeCustomer_Level (AccessVariables.LevelValue) == access_var.Total_Customer)
		{
			gamedata.SaveServeCustomer_Level (AccessVariables.LevelValue, 100);
			int count_level_complete_100 = gamedata.LoadCompleteLevel_with_AllCustomer();
			count_level_complete_100++;
			gamedata.SaveCompleteLevel_with_AllCustomer(count_level_complete_100);
		}
		int level_complete=gamedata.LoadTotalLevel_Complete();
		LevelComplete.SetActive (true);
		LevelComplete.transform.GetChild(0).animation.Play ("LevelComplete_Prompt_In");
		Recipe_Prompt.SetActive(false);
		Booster_Btn_Image.SetActive(false);
		Pause_btn.SetActive(false); 
		SoundManager.instance.PlayingSound("PromptIncoming");
		
		if(AccessVariables.LevelValue > level_complete)
		{
			gamedata.SaveTotalLevel_Complete(AccessVariables.LevelValue);
		}
		
		// The variable level_complete is reused here for the mode: under 27 levels completed gives
		// 0, 27 to 49 gives 1, 50 to 76 gives 2, 77 to 114 gives 3, and 115 or more gives 4.
		int complete_levels = gamedata.LoadTotalLevel_Complete();
		if(complete_levels < 27)
		{
			level_complete = 0;
			gamedata.SaveMode(level_complete);
		}
		else if(complete_levels >= 27 && complete_levels < 50)
		{
			level_complete = 1;
			gamedata.SaveMode(level_complete);
		}
		else if(complete_levels >= 50 && complete_levels < 77)
		{
			level_complete = 2;
			gamedata.SaveMode(level_complete);
		}
		else if(complete_levels >= 77 && complete_levels < 115)
		{
			level_complete = 3;
			gamedata.SaveMode(level_complete);
		}
		else if(complete_levels >= 115)
		{
			level_complete = 4;
			gamedata.SaveMode(level_complete);
		}
		
		levelComplete_played.text = AccessVariables.LevelValue.ToString();
		
		CheckAchivement_19();
		StartCoroutine("StarWait");
	}

	/// <summary>
	/// Invoked 3 s after tutorial step 24. At step 24 it shows the premium card message with the
	/// arrow on the new cards and moves to step 25; at step 8 it only hides the speech box.
	/// </summary>
	void TutorialWait()
	{
		if(MainMenu.tuto_Count == 8)
		{ 
			 Tutorial_Box.SetActive(false);
		}
		else if(MainMenu.tuto_Count==24)
		{
			Tutorial_Prompt.SetActive(true);
			Tutorial_Prompt.GetComponent<CanvasGroup>().blocksRaycasts = true;
			Tutorail_Bg.SetActive(false);
			Tutorial_Tap_Btn.SetActive(true);
			Tutorial_Box.SetActive(true);
			Tutorial_Box.animation.Play("Box_left_to_right");
			Tutorial_Text.GetComponent<Text>().text = "Now you have sufficient potato premium cards ";
			Tutorial_Arrow.SetActive(true);
			Tutorial_BlackImage.SetActive(true);
			Tutorial_Arrow.transform.localPosition = new Vector3(-60f,3f,0f);
			Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 321f);
			Tutorial_BlackImage.transform.localPosition = new Vector3(9f,-43f,0f);
			Tutorial_BlackImage.transform.localScale = new Vector3(1.4f,1.4f,1.4f);
			MainMenu.tuto_Count = 25;
		}
	}

	/// <summary>
	/// Polled from Update outside the tutorial. GetKey stays true while Escape is held, so a held
	/// key repeats these branches every frame. The booster prompt only closes when no booster icon
	/// is flying and the video prompt is closed, so an activation in progress is not cut off.
	/// </summary>
	private void HardwareKeyPress()
	{
		if (Input.GetKey (KeyCode.Escape) && Pause_Prompt.activeSelf) 
		{
			Resume_Btn();
		}
		else if (Input.GetKey (KeyCode.Escape) && Booster_Prompt.activeSelf && !Booster_Animation.InstantServe_Move.activeSelf && !Booster_Animation.FaseCooking_Move.activeSelf && !Booster_Animation.DoubleProfit_Move.activeSelf && !Booster_Animation.NeverBurn_Move.activeSelf && !WatchVideo_Prompt.activeSelf) 
		{
			Booster_Prompt.SetActive(false);
			ParticleActivate();
			IsBooterPrompt = false;
			isPrompt = false;
		}
	}
	
	/// <summary>
	/// iTween onupdate target that shrinks the flying Fast Cooking icon evenly on all axes.
	/// </summary>
	void BoosterFastCookingUpdateScale(float newValue)
	{
		Booster_Animation.FaseCooking_Move.transform.localScale = new Vector3 (newValue,newValue,newValue);
	}
	
	/// <summary>
	/// Runs when the Fast Cooking icon lands; it hides the icon and closes the booster prompt
	/// through the normal close path.
	/// </summary>
	void BoosterFastCookingFalse()
	{
		Booster_Animation.FaseCooking_Move.SetActive (false);
		Booster_Prompt_Close ();
	}

    /// <summary>
    /// Calls hideAds(true) on the static "ctx" object of the named Android activity through JNI;
    /// the using blocks release the Java references when the call returns. This only works in an
    /// Android build that has that class.
    /// </summary>
    public void HideAds()
    {
        using (AndroidJavaClass javaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
        {
            using (AndroidJavaObject javaInstance = javaClass.GetStatic<AndroidJavaObject>("ctx"))
            {
                javaInstance.Call("hideAds", true);
            }
        }

    }
    /// <summary>
    /// Shows ads again, except in the tutorial or when the player has removed ads.
    /// </summary>
    public void UnHideAds()
    {
		if(MainMenu.isTutorial)
		{
			return;
		}
		if(!StoreManagerScript.isRemoveAds)
		{
	        using (AndroidJavaClass javaClass = new AndroidJavaClass("com.games.apps.main.MainPanelActivity"))
	        {
	            using (AndroidJavaObject javaInstance = javaClass.GetStatic<AndroidJavaObject>("ctx"))
	            {
	                javaInstance.Call("hideAds", false);
	            }
	        }
        }
    }

	/// <summary>
	/// Reward code 2 tells the video handler this is the level-complete reward; the saved count is
	/// raised before the video plays, and AchivedCards stops offering it once 4 are saved.
	/// </summary>
	public void LevelComplete_WatchVideo_Btn()
	{
		gamelogic_engine.WatchVideo_Reward = 2;
		gamedata.SaveLevelComplete_WatchVideo(gamedata.LoadLevelComplete_WatchVideo()+1);
		GameObject.Find("Canvas").GetComponent<AdCoVideoAdCalling>().onVideoAddCalling();
	}
	
	/// <summary>
	/// Pays 10% of the level total, rounded down (1234 gives 123), adds it to the saved coins,
	/// counts the win screen's total up to the new figure, and blocks a second offer for this win.
	/// </summary>
	public void LevelComplete_WatchVideo_Reward()
	{
		Levelcomplete_counterWV = 1;
		LevelComplete_WV.SetActive(false);
		int levelcoin = access_var.Recent_Goal+ComboAmount;
		int rewardcoin = (int)(levelcoin * 0.1f);
		gamedata.SaveTotalCoin(gamedata.LoadTotalCoin()+rewardcoin);
		int levelcoin_afterReward = levelcoin + rewardcoin;
		iTween.ValueTo(gameObject,iTween.Hash("from",(float)levelcoin,"to",(float)levelcoin_afterReward,"time",1f,"easetype",iTween.EaseType.easeInOutCubic,"onupdate","CoinUpdate1","oncomplete","TotalCoinUpdated1"));
	}
	
	/// <summary>
	/// iTween onupdate target for the reward count-up on the win screen's total.
	/// </summary>
	void CoinUpdate1(float newValue)
	{
		TotalEarning.GetComponent<Text>().text = string.Empty + (int)newValue;
	}
	
	/// <summary>
	/// Hides the video offer again once the count-up ends.
	/// </summary>
	void TotalCoinUpdated1()
	{
		LevelComplete_WV.SetActive(false);
	}

	/// <summary>
	/// Reward code 3 marks the failed-level video. Setting gameovercounter to 1 stops waitGameover
	/// offering it again in this attempt, and the saved count, checked against 6, is raised before
	/// the video plays.
	/// </summary>
	public void LevelFailed_WatchVideo_Btn()
	{
		gamelogic_engine.WatchVideo_Reward = 3;
		gameovercounter = 1;
		gamedata.SaveLevelFailed_WatchVideo(gamedata.LoadLevelFailed_WatchVideo()+1);
		GameObject.Find("Canvas").GetComponent<AdCoVideoAdCalling>().onVideoAddCalling();
	}
	
	/// <summary>
	/// Continues a failed level after the video: half-opens the shutter, clears isShutter, resumes
	/// gameplay and restarts customers. A customer-based level gets 4 more customers; a time-based
	/// level gets its time set to 120 s and 8 more customers.
	/// </summary>
	public void LevelFailed_WatchVideo_Reward()
	{
		if(access_var.Level_Finish == AccessVariables.LevelFinish.Total_Customer_Based)
		{
			access_var.isShutter = false;
			access_var.KitchenDoor.GetComponent<Animator>().Play("ShutterHalfopen");
			access_var.KitchenDoor.transform.GetChild(0).transform.localPosition = new Vector3(-6.82f,13.21f,0f);
			AccessVariables.isGamePlay = true;
			WatchVideo_Prompt.SetActive(false);
			access_var.Total_Customer+=4;
			chandler.WatchVideoRestart();
		}
		else if(access_var.Level_Finish == AccessVariables.LevelFinish.Time_Based)
		{
			access_var.isShutter = false;
			access_var.KitchenDoor.GetComponent<Animator>().Play("ShutterHalfopen");
			access_var.KitchenDoor.transform.GetChild(0).transform.localPosition = new Vector3(-6.82f,13.21f,0f);
			AccessVariables.isGamePlay = true;
			WatchVideo_Prompt.SetActive(false);
			AccessVariables.LevelTime = 120f;
			access_var.Total_Customer+=8;
			chandler.WatchVideoRestart();
		}
	}

	/// <summary>
	/// Declining the video ends the level as usual after 0.5 s; GameOver resets gameovercounter for
	/// the next attempt.
	/// </summary>
	public void LevelFailed_WatchVideo_No_Btn()
	{
		WatchVideo_Prompt.SetActive(false);
		Invoke("GameOver",0.5f);
	}
	/// <summary>
	/// One star always needs 100% of the goal; the two- and three-star margins shrink as goals
	/// grow: up to 1000 needs 140% and 170%, 1001 to 1500 needs 120% and 130%, anything larger 110%
	/// and 120%. Goal 2000 gives star goals of 2000, 2200 and 2400.
	/// </summary>
	void SetStarPercntageValue()
	{
		if(AccessVariables.Goal<=1000)
		{
			Star1_Percentage=100;
			Star2_Percentage=140;
			Star3_Percentage=170;
		}
		else if(AccessVariables.Goal>1000 && AccessVariables.Goal<=1500)
		{
			Star1_Percentage=100;
			Star2_Percentage=120;
			Star3_Percentage=130;
		}
		else
		{
			Star1_Percentage=100;
			Star2_Percentage=110;
			Star3_Percentage=120;
		}
	}

	/// <summary>
	/// Inspector group for the task prompt with the premium ingredient row; SetTask fills it and
	/// Level_Task_Close dismisses it.
	/// </summary>
	[System.Serializable]
	public class LevelTask
	{
		public GameObject Level_Task_Prompt;
		public Animator Notebook_Prompt;
		public Text Earn_coin;
		public GameObject Cust_based;
		public GameObject Time_based;
		public GameObject Cust_Lost_based;

		/// <summary>
		/// Parent of the ingredient row, hidden when more than five ingredients are chosen; icon
		/// and divider 1 to 5 are placed by SetTask.
		/// </summary>
		public GameObject Premium_Ingredien;
		public Image Premium_Ingredient_1;
		public Image Premium_Ingredient_2;
		public Image Premium_Ingredient_3;
		public Image Premium_Ingredient_4;
		public Image Premium_Ingredient_5;
		public Image divider_1;
		public Image divider_2;
		public Image divider_3;
		public Image divider_4;
	}

	/// <summary>
	/// Inspector group for the task prompt without ingredients, filled by SetTask and dismissed by
	/// Level_Task2_Close.
	/// </summary>
	[System.Serializable]
	public class LevelTask2
	{
		public GameObject Level_Task_Prompt2;
		public Animator Notebook_Prompt;
		public Text Earn_coin;
		public GameObject Cust_based;
		public GameObject Time_based;
		public GameObject Cust_Lost_based;
	}

	/// <summary>
	/// The four icons that fly from the booster prompt to their HUD markers; while any of them is
	/// active, HardwareKeyPress will not close the booster prompt.
	/// </summary>
	[System.Serializable]
	public class BoosterAnimation
	{
		public GameObject BoosterAnimation_Prompt;
		public GameObject NeverBurn_Move;
		public GameObject FaseCooking_Move;
		public GameObject InstantServe_Move;
		public GameObject DoubleProfit_Move;
	}

	/// <summary>
	/// One reward card slot on the win screen: the card, its icon, its count text and the particle
	/// switched on after it appears.
	/// </summary>
	[System.Serializable]
	public class AchivCard
	{
		public GameObject Card;
		public GameObject CardIcon;
		public GameObject cardAmount;
		public GameObject CardParticle;
	}

	/// <summary>
	/// A separator placed between reward cards by AchivedCards.
	/// </summary>
	[System.Serializable]
	public class Divider
	{
		public GameObject div;
	}
}
