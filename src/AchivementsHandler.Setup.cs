/*
 * Sets up an achievement panel and keeps the menu's pending-achievement total current: Start finds
 * the shared GameData, resets the panel's widgets, applies the target and sums the total, and each
 * later OnEnable repeats those last two steps.
 */
using UnityEngine;

public partial class AchivementsHandler : MonoBehaviour {

	public GameObject Star_1;
	public GameObject Star_2;
	public GameObject Star_3;
	public GameObject Star_4;
	public GameObject Target_Text;
	public GameObject AchivementComplete_Text;
	public GameObject Reward_Prompt;
	public GameObject Reward_Text;
	public GameObject AchivementName_Text;
	public GameObject Desc;

	public Sprite Star_Fill;
	public Sprite Star_Unfill;

	public int Target;
	public int Achive;
	public int Reward;

	public GameObject bar;
	public GameObject Claim_btn;

	GameData gamedata;

	bool isClaimActive;
	bool isClaimed;

	public Achivement achivement;

	bool isEnable;
	bool isAchivement_Complete;

	void Start () {

		// GameData is found by object name, so a scene object with that name and component must
		// exist before Start runs.
		gamedata = GameObject.Find ("GameData").GetComponent<GameData> ();
		AchivementComplete_Text.SetActive (false);
		Claim_btn.SetActive (false);
		Reward_Prompt.SetActive (true);
		gamedata.isAchivementClick = false;

		SetAchivementTarget ();

		// The total adds pending counters 1 to 16 and 19 to 22.
		MainMenu.Pending_achiv = gamedata.Pending_1 + gamedata.Pending_2 + gamedata.Pending_3 + gamedata.Pending_4 + gamedata.Pending_5 + gamedata.Pending_6 + gamedata.Pending_7 + gamedata.Pending_8 + gamedata.Pending_9 + gamedata.Pending_10 + gamedata.Pending_11 + gamedata.Pending_12 + gamedata.Pending_13 + gamedata.Pending_14 + gamedata.Pending_15 + gamedata.Pending_16 + gamedata.Pending_21 + gamedata.Pending_22 + gamedata.Pending_19 + gamedata.Pending_20;

		// Set last because Unity calls OnEnable before the first Start, while gamedata is still
		// unassigned; the flag makes that first call do nothing.
		isEnable = true;
	}

	void OnEnable(){

		if (isEnable) {
			SetAchivementTarget ();
			MainMenu.Pending_achiv = gamedata.Pending_1 + gamedata.Pending_2 + gamedata.Pending_3 + gamedata.Pending_4 + gamedata.Pending_5 + gamedata.Pending_6 + gamedata.Pending_7 + gamedata.Pending_8 + gamedata.Pending_9 + gamedata.Pending_10 + gamedata.Pending_11 + gamedata.Pending_12 + gamedata.Pending_13 + gamedata.Pending_14 + gamedata.Pending_15 + gamedata.Pending_16 + gamedata.Pending_21 + gamedata.Pending_22 + gamedata.Pending_19 + gamedata.Pending_20;
		}
	}
}
