/*
 * Controls the draw order of a particle effect and its direct children. Start puts them all on the
 * "Particle" sorting layer at order 101, ParticleLayerDown drops them to 50, and ParticleLayerUp
 * raises them back to 101.
 */
using UnityEngine;

public class PartcleLayer : MonoBehaviour {
	/// <summary>
	/// Points to the instance whose Start ran most recently.
	/// </summary>
	public static PartcleLayer instance;
	// Use this for initialization
	void Start () {
		instance = this;
		GetComponent<ParticleSystem>().renderer.sortingOrder = 101;
		GetComponent<ParticleSystem>().renderer.sortingLayerName = "Particle";

		if (transform.childCount > 0) {
			// Only direct children are changed, and each one must have a ParticleSystem component.
			for (int i = 0; i < transform.childCount; i++) {
				transform.GetChild(i).GetComponent<ParticleSystem>().renderer.sortingOrder = 101;
				transform.GetChild(i).GetComponent<ParticleSystem>().renderer.sortingLayerName = "Particle";
			}
		}
	}
	
	public void ParticleLayerDown()
	{
		// This line reads transform.parent, so the object needs a parent.
		Debug.Log("Particle Name "+transform.parent.name);
		GetComponent<ParticleSystem>().renderer.sortingOrder = 50;
		GetComponent<ParticleSystem>().renderer.sortingLayerName = "Particle";

		if (transform.childCount > 0) {
			for (int i = 0; i < transform.childCount; i++) {
				transform.GetChild(i).GetComponent<ParticleSystem>().renderer.sortingOrder = 50;
				transform.GetChild(i).GetComponent<ParticleSystem>().renderer.sortingLayerName = "Particle";
			}
		}
	}

	public void ParticleLayerUp()
	{
		GetComponent<ParticleSystem>().renderer.sortingOrder = 101;
		GetComponent<ParticleSystem>().renderer.sortingLayerName = "Particle";

		if (transform.childCount > 0) {
			for (int i = 0; i < transform.childCount; i++) {
				transform.GetChild(i).GetComponent<ParticleSystem>().renderer.sortingOrder = 101;
				transform.GetChild(i).GetComponent<ParticleSystem>().renderer.sortingLayerName = "Particle";
			}
		}
	}
}
