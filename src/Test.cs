using UnityEngine;

public class Test : MonoBehaviour
{
    public int frypanid;
    public int boilerid;
	// Use this for initialization
	void Start ()
    {
        frypanid = 1;
        boilerid = 2;

    }
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    void OnMouseDown()
    {
        frypanid = 2;
        boilerid = 1;
    }
}
