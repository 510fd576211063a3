/*
 * Adds this object as a walk target for the chef when it is clicked, unless input is delayed, a
 * prompt is open or the tutorial is running. Each accepted click shows all child sprites and
 * appends the object to ServePos with a ServeID of 0, which keeps the two lists the same length.
 */
using UnityEngine;

public class GettingPos : MonoBehaviour {
    PositionController pc;
    // Use this for initialization
    void Start()
    {
        pc = GameObject.Find("PositionController").GetComponent<PositionController>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnMouseDown()
    {
		if(pc.DelayInput || UIManager.Instance.isPrompt)
		{
			return;
		}

		if (MainMenu.isTutorial) {
			return;
		}
        SpriteRenderer[] icons = gameObject.GetComponentsInChildren<SpriteRenderer>();
        foreach(SpriteRenderer s in icons)
        {
            s.enabled = true;
        }
        
        // Only a click made while the chef is idle sets isclick and isDirectionChange; later
        // clicks just extend the queue.
        if (!pc.isclick)
        {
            pc.ServePos.Add(gameObject);
            pc.ServeID.Add(0);
            pc.isclick = true;
            pc.isDirectionChange = true;
        }
        else
        {
            pc.ServePos.Add(gameObject);
            pc.ServeID.Add(0);
        }


    }
}
