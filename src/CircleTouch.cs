/*
 * Turns a pointer drag into rotation about the local z axis. CircleTouchStart records the press
 * point and resets prev, and CircleTouchEnd stops tracking. In between, each Update turns any
 * growth in drag distance, in units of 20 pixels, into degrees.
 */
using UnityEngine;

public class CircleTouch : MonoBehaviour {

	bool istouch;
	bool isStop;
	Vector3 Start_Pos;
	float prev;
	
	void Start () {
	}
	
	void Update () {
		if (istouch) {
			// Above the start point a growing distance lowers the z angle, below it raises it, and
			// at equal y nothing turns. For example, a drag 60 pixels away gives 3, so with prev 0
			// the angle changes by 3 degrees.
			if(Input.mousePosition.y > Start_Pos.y){
				float mag = (Input.mousePosition - Start_Pos).magnitude;
				mag = mag / 20f;
				if(mag != prev){
					transform.localEulerAngles = new Vector3(0, 0, transform.localEulerAngles.z - (mag - prev));
					prev = mag;
				}
			}
			
			if(Input.mousePosition.y < Start_Pos.y){
				float mag = (Input.mousePosition - Start_Pos).magnitude;
				mag = mag/20f;
				if (mag != prev){
					transform.localEulerAngles = new Vector3(0,0, transform.localEulerAngles.z + (mag - prev));
					prev = mag;
				}
			}
		} else {
			if(!istouch && isStop) {
				isStop = false;
			}
		}
	}
	
	public void CircleTouchStart(){
		istouch = true;
		Start_Pos = Input.mousePosition;
		prev = 0;
		Debug.Log ("Start Pos " + Start_Pos);
	}
	
	public void CircleTouchEnd(){
		istouch = false;
		isStop = true;
		Debug.Log ("End Pos " + Input.mousePosition);
	}
}
