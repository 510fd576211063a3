/*
 * Drives a countdown display. TimerStart makes the image and its first three children opaque and
 * runs TimeStart. Each unpaused frame, TimeStart lowers Timer by elapsed seconds, fills child 0 by
 * the fraction left and turns child 2 to that fraction of 360 degrees. When Timer runs out,
 * gameplay stops or TimerStop is called, the images go transparent.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ItemsTimerHandler : MonoBehaviour {
	public float Timer;
	// Use this for initialization
	void Start () {
		TimerInActive ();
		this.gameObject.transform.GetChild (2).transform.localEulerAngles=new Vector3(0,0,360);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void TimerInActive(){
		this.gameObject.GetComponent<UnityEngine.UI.Image> ().color=new Color(1,1,1,0);
		this.gameObject.transform.GetChild (0).GetComponent<UnityEngine.UI.Image> ().color=new Color(1,1,1,0);
		this.gameObject.transform.GetChild (1).GetComponent<UnityEngine.UI.Image> ().color=new Color(1,1,1,0);
		this.gameObject.transform.GetChild (2).GetComponent<UnityEngine.UI.Image> ().color=new Color(1,1,1,0);
	}
	void TimerActive(){
		this.gameObject.GetComponent<UnityEngine.UI.Image> ().color=new Color(1,1,1,1);
		this.gameObject.transform.GetChild (0).GetComponent<UnityEngine.UI.Image> ().color=new Color(1,1,1,1);
		this.gameObject.transform.GetChild (1).GetComponent<UnityEngine.UI.Image> ().color=new Color(1,1,1,1);
		this.gameObject.transform.GetChild (2).GetComponent<UnityEngine.UI.Image> ().color=new Color(1,1,1,1);
	}
	public void TimerStart(){
		TimerActive ();
		// The coroutine is started by name so that StopCoroutine with the same string in TimerStop
		// can halt it.
		StartCoroutine ("TimeStart");
	}

	public void TimerStop(){
		TimerInActive ();
		StopCoroutine ("TimeStart");
	}

	IEnumerator TimeStart(){
		// Timer is consumed in place, so a restart begins from what is left, and that remainder
		// becomes the new full circle. For example, with Timer 10, after 2.5 s the fraction is
		// 7.5/10, giving fill 0.75 and angle 270.
		float time = Timer;
		TimerActive ();
		this.gameObject.transform.GetChild (2).transform.localEulerAngles=new Vector3(0,0,360);
		// A Timer of zero skips the loop, so Timer / time never divides by zero.
		while (Timer>0 && AccessVariables.isGamePlay) {
				if (!UIManager.Instance.IsBooterPrompt) {
						Timer -= 1f * Time.deltaTime;
						this.gameObject.transform.GetChild (0).GetComponent<UnityEngine.UI.Image> ().fillAmount = Timer / time;
						float t = Timer / time;
						float angle_ = t * 360;
						this.gameObject.transform.GetChild (2).transform.localEulerAngles = new Vector3 (0, 0, angle_);
				}
						yield return 0;
		}
		TimerInActive ();
	}
}
