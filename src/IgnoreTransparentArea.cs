using UnityEngine;

public class IgnoreTransparentArea : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		if (gameObject.GetComponent<CanvasGroup> ().alpha == 1f) {
			gameObject.GetComponent<CanvasGroup> (). blocksRaycasts = false;
		} else {
			gameObject.GetComponent<CanvasGroup> (). blocksRaycasts = true;
		}
	}
	
	void Start() {
		
	}

	// Update is called once per frame
	void Update() {
		
	}
}
