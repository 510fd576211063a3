/*
 * Moves the level-select van along the map and scrolls the view with it. Awake places the van at
 * its home position after a reset, or at the static Vanpos, and shifts ScreenPos to keep the van
 * at the same screen offset. While isMove is set, Update steps toward target_pos.x at Speed and
 * picks a forward or backward clip once per trip. When Levels.isMinDis is set it switches to a
 * fast clip within 500 units of the target. On arrival it tells the parent Levels, may save the
 * position, and turns the scroll rect back on. VanTest tweens the van and the view together over
 * 1.5 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class van_handling : MonoBehaviour
{
	public Vector3 target_pos;
	public bool isMove;
	[HideInInspector]
	public bool isForword;
	[HideInInspector]
	public float Speed;
	public AnimationClip Forword;
	public AnimationClip Backword;
	public AnimationClip ForwordHighSpeed;
	public AnimationClip BackwordHighSpeed;
	GameData gamedata;
	[HideInInspector]
	public bool isposUpdate;
	/// <summary>
	/// Static, so the last position outlives a scene reload and Awake can put the van back there.
	/// </summary>
	public static Vector3 Vanpos;
	public ScrollRect scrollrect;
	public Transform ScreenPos;
	bool isVanRunning;
	bool fastRun;
	// Use this for initialization
	void Awake ()
	{
		isMove = false;
		gamedata = GameObject.Find ("GameData").GetComponent<GameData> ();
		if (gamelogic_engine.isReset) {
			gamelogic_engine.isReset = false;
			transform.localPosition = new Vector3 (-350f, -86f, 0f);
		} else {
			transform.localPosition = Vanpos;
			// The view moves opposite to the van's distance from home, plus 150 on x, and is
			// clamped to ±2389 on x. For example, a van at x 150 is 500 from home, so a view at 0
			// moves to -500 + 150 = -350. When clamping, y and z are also set to 0.
			Vector3 localpos = new Vector3 (-350f, -86f, 0f);
			Vector3 position = transform.localPosition;
			Vector3 offset = position - localpos;
			Vector3 pos_van = ScreenPos.localPosition - offset;
			pos_van = new Vector3 (pos_van.x + 150, pos_van.y, pos_van.z);
				if (pos_van.x > 2389f) {
					pos_van = new Vector3 (2389f, 0f, 0f);
				} else if (pos_van.x < -2389f) {
					pos_van = new Vector3 (-2389f, 0f, 0f);
				}
				ScreenPos.localPosition = pos_van;
		}

	}

	public void VanTest (Levels level)
	{
		Vector3 localpos = new Vector3 (-350f, -86f, 0f);
		// Level[level.index - 1] is taken as the marker of the level to drive to.
		Vector3 position = level.Level [level.index - 1].transform.localPosition;
		Vector3 offset = position - localpos;
		Vector3 pos_van = ScreenPos.localPosition - offset;
		pos_van = new Vector3 (pos_van.x + 150, pos_van.y, pos_van.z);
		if (pos_van.x > 2389f) {
			pos_van = new Vector3 (2389f, 0f, 0f);
		} else if (pos_van.x < -2389f) {
			pos_van = new Vector3 (-2389f, 0f, 0f);
		}

		float pos = level.Level [level.index - 1].transform.localPosition.x;

		animation.clip = Forword;
		animation.Play ();
		// Both tweens share duration and easing, so the view and van move in step. iTween calls
		// ScreenMovement and UpdateVanMovement by name with each value, so renaming those methods
		// stops the motion without an error.
		iTween.ValueTo (gameObject, iTween.Hash ("from", ScreenPos.localPosition.x, "to", pos_van.x, "time", 1.5f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "ScreenMovement", "oncomplete", "VanMovementComplete1"));
		iTween.ValueTo (gameObject, iTween.Hash ("from", transform.localPosition.x, "to", pos, "time", 1.5f, "easetype", iTween.EaseType.easeOutSine, "onupdate", "UpdateVanMovement", "oncomplete", "VanMovementComplete"));

	}

	void UpdateVanMovement (float value)
	{
		transform.localPosition = new Vector3 (value, transform.localPosition.y, transform.localPosition.z);
	}
	void ScreenMovement (float value)
	{
		// Sets y and z of the view to 0 on every step.
		ScreenPos.localPosition = new Vector3 (value, 0, 0);
	}

	void VanMovementComplete ()
	{
		animation.Stop ();
	}

	void VanMovementComplete1 ()
	{
	}
	// Update is called once per frame
	void Update ()
	{

		if (isMove) {
			if (transform.localPosition.x != target_pos.x) {
				transform.localPosition = Vector3.MoveTowards (transform.localPosition, new Vector3 (target_pos.x, transform.localPosition.y, transform.localPosition.z), Time.deltaTime * Speed);
				if (Levels.isMinDis) {
					float dis = (transform.localPosition - new Vector3 (target_pos.x, transform.localPosition.y, (transform.localPosition.z))).magnitude;
					if (dis <= 500f) {
						// fastRun starts the high-speed clip once per trip instead of restarting
						// it every frame.
						if (isForword && !fastRun) {
							fastRun = true;
							animation.clip = ForwordHighSpeed;
							animation.Play ();
						} else if (!fastRun) {
							fastRun = true;
							animation.clip = BackwordHighSpeed;
							animation.Play ();
						}
					}
				}
				if (isForword) {
					if (!isVanRunning) {
						isVanRunning = true;
						animation.clip = Forword;
						// Vanpos is set to the destination as soon as the trip starts, so a reload
						// during the trip places the van at its target.
						Vanpos = new Vector3 (target_pos.x, transform.localPosition.y, transform.localPosition.z);
						animation.Play ();
					}
				} else {
					if (!isVanRunning) {
						isVanRunning = true;
						animation.clip = Backword;
						animation.Play ();
						Vanpos = new Vector3 (target_pos.x, transform.localPosition.y, transform.localPosition.z);
					}
				}
			} else {
				isMove = false;
				gameObject.transform.parent.GetComponent<Levels> ().VanStoped ();
				if (isposUpdate) {
					gamedata.SaveVanPos (transform.localPosition);
				}
				Vanpos = new Vector3 (target_pos.x, transform.localPosition.y, transform.localPosition.z);
				animation.Stop ();
				scrollrect.enabled = true;

				// Clearing both flags lets the next trip choose its clips again.
				isVanRunning = false;
				fastRun = false;
			}
		}

	}

	void Skate ()
	{
		// The fast clip is added under its own name before it is made current and played.
		animation.AddClip (ForwordHighSpeed, ForwordHighSpeed.name);
		animation.clip = ForwordHighSpeed;
		animation.Play ();
		Debug.Log ("Skate....." + animation.clip.name);
	}
}
