using UnityEngine;

public class IgnoreTransparentArea : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		if (gameObject.GetComponent<CanvasGroup> ().alpha == 1f) {
			gameObject.GetComponent<CanvasGroup> (). blocksRaycasts = true;
		} else {
			gameObject.GetComponent<CanvasGroup> (). blocksRaycasts = false;
		}
	}
	
	void Start() {
		
	}

	// Update is called once per frame
	void Update() {
		
	}
}
