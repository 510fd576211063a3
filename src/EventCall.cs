using UnityEngine;

public class EventCall : MonoBehaviour
{
    // Use this for initialization
    MainMenu mainmenu;
    public Levels levels;
    void Start()
    {
        mainmenu = GameObject.Find("Canvas").GetComponent<MainMenu>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void StopAnimation()
    {
        Invoke("Wait", 1.0f);

    }

    void Wait()
    {
        mainmenu.MachineUnlock_Splash.SetActive(false);
        levels.Test();
    }
}
