/*
 * Shows the Building objects. When GameData.isNextLevel is set they all appear at once; otherwise
 * they are hidden and then revealed one by one with their animation. The coroutine uses the field
 * i as its cursor, so Start sets i to 0 before starting it.
 */
using UnityEngine;
using System.Collections;

public class BuildingAnimation : MonoBehaviour {

    public GameObject[] Building;
    int i;

	// Use this for initialization
	void Start () {

        if (GameData.isNextLevel)
        {
            i = 0;
            i = 0;
            while (i < Building.Length)
            {
                
                Building[i].SetActive(true);
                i++;
            }
            
        }
        else
        {
            i = 0;
            i = 0;
            while (i < Building.Length)
            {

                Building[i].SetActive(false);
                i++;
            }

            i = 0;
            StartCoroutine("BuildingAnim");
        }
	}
	
	// Update is called once per frame
	void Update () {
        
	
	}

    /// <summary>
    /// Shows Building[i], plays its animation, waits 0.03 seconds and starts itself again for the
    /// next index. With 10 buildings the reveal takes about 0.3 seconds, and it ends once i reaches
    /// Length.
    /// </summary>
    IEnumerator BuildingAnim()
    {
        if(i < Building.Length)
        {
            Building[i].SetActive(true);
            Building[i].animation.Play();
            i ++;
            yield return new WaitForSeconds(0.03f);
            StartCoroutine("BuildingAnim");
        }

        else
        {
            StopCoroutine("BuildingAnim");
        }
    }
}
