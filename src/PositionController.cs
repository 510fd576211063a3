/*
 * Shared state for the click-to-move flow, found by its object name "PositionController". Click
 * handlers append to ServePos and set WhichItemClickID and isclick, and ChefService reads and
 * clears them.
 */
using UnityEngine;
using System.Collections.Generic;

public class PositionController : MonoBehaviour
{
    /// <summary>
    /// Starts true, so the chef begins walking as soon as ServePos gets an entry.
    /// </summary>
    public bool isclick = true;
    public GameObject tick;
    public int WhichItemClickID;
    public List<GameObject> ServePos = new List<GameObject>();
    public List<GameObject> ServeCustomer = new List<GameObject>();
    public List<int> ServeID = new List<int>();
	public bool ForDustbinUse;
	public bool DelayInput;
	public bool isDirectionChange;

    // Use this for initialization
    void Start ()
    {
	}
	
    // Update is called once per frame
	void Update ()
    {
    }
}
