using UnityEngine;

public class DropItm : MonoBehaviour {

    private PositionController PosC;
    // Use this for initialization
	void Start ()
    {
        PosC = GameObject.Find("PositionController").GetComponent<PositionController>();
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    void OnMouseDown()
    {
        PosC.isclick = true;
        PosC.ServePos.Add(GameObject.Find("ServePositions/pos_5").gameObject);
        PosC.WhichItemClickID = 10;
    }
}
